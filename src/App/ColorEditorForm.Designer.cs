using System;
using System.Windows.Forms;

namespace App
{
    public partial class ColorEditorForm : Form
    {
        private void InitializeComponent
            ()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorEditorForm));
            this.audioGroupBox = new System.Windows.Forms.GroupBox();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.smallFontRadio = new System.Windows.Forms.RadioButton();
            this.mediumFontRadio = new System.Windows.Forms.RadioButton();
            this.largeFontRadio = new System.Windows.Forms.RadioButton();
            this.boldFontRadio = new System.Windows.Forms.RadioButton();
            this.italicFontRadio = new System.Windows.Forms.RadioButton();
            this.fontLabel = new System.Windows.Forms.Label();
            this.opacityLabel = new System.Windows.Forms.Label();
            this.hueScrollBar = new System.Windows.Forms.HScrollBar();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.minimumUpDown = new System.Windows.Forms.NumericUpDown();
            this.videoGroupBox = new System.Windows.Forms.GroupBox();
            this.exportButton = new System.Windows.Forms.Button();
            this.autoRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.depthValueLabel = new System.Windows.Forms.Label();
            this.blueScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.offsetValueLabel = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.colorModeComboBox = new System.Windows.Forms.ComboBox();
            this.presetLabel = new System.Windows.Forms.Label();
            this.spacingPanel = new System.Windows.Forms.Panel();
            this.browseButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.widthLabel = new System.Windows.Forms.Label();
            this.heightLabel = new System.Windows.Forms.Label();
            this.depthLabel = new System.Windows.Forms.Label();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.marginLeftUpDown = new System.Windows.Forms.NumericUpDown();
            this.hueUpDown = new System.Windows.Forms.NumericUpDown();
            this.minYInput = new System.Windows.Forms.NumericUpDown();
            this.maxYInput = new System.Windows.Forms.NumericUpDown();
            this.spacingLabel = new System.Windows.Forms.Label();
            this.marginPanel = new System.Windows.Forms.Panel();
            this.pathLabel = new System.Windows.Forms.Label();
            this.blueUpDown = new System.Windows.Forms.NumericUpDown();
            this.lockRadio = new System.Windows.Forms.RadioButton();
            this.topAlignRadio = new System.Windows.Forms.RadioButton();
            this.bottomAlignRadio = new System.Windows.Forms.RadioButton();
            this.centerAlignRadio = new System.Windows.Forms.RadioButton();
            this.leftAlignRadio = new System.Windows.Forms.RadioButton();
            this.alignLabel = new System.Windows.Forms.Label();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.importButton = new System.Windows.Forms.Button();
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.alphaUpDown = new System.Windows.Forms.NumericUpDown();
            this.greenUpDown = new System.Windows.Forms.NumericUpDown();
            this.widthValueLabel = new System.Windows.Forms.Label();
            this.heightValueLabel = new System.Windows.Forms.Label();
            this.helpButton = new System.Windows.Forms.Button();
            this.gridLabel = new System.Windows.Forms.Label();
            this.colorSwatch = new System.Windows.Forms.PictureBox();
            this.showGridCheckBox = new System.Windows.Forms.CheckBox();
            this.alphaValueLabel = new System.Windows.Forms.Label();
            this.alphaScrollBar = new System.Windows.Forms.HScrollBar();
            this.borderValueLabel = new System.Windows.Forms.Label();
            this.greenValueLabel = new System.Windows.Forms.Label();
            this.greenScrollBar = new System.Windows.Forms.HScrollBar();
            this.paddingValueLabel = new System.Windows.Forms.Label();
            this.blueValueLabel = new System.Windows.Forms.Label();
            this.blueScrollBar = new System.Windows.Forms.HScrollBar();
            this.shadowValueLabel = new System.Windows.Forms.Label();
            this.redValueLabel = new System.Windows.Forms.Label();
            this.redScrollBar = new System.Windows.Forms.HScrollBar();
            this.thicknessLabel = new System.Windows.Forms.Label();
            this.fontPreviewLabel = new System.Windows.Forms.Label();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.marginLabel = new System.Windows.Forms.Label();
            this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.clearButton = new System.Windows.Forms.Button();
            this.nameLabel = new System.Windows.Forms.Label();
            this.testButton = new System.Windows.Forms.Button();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.versionLabel = new System.Windows.Forms.Label();
            this.authorLabel = new System.Windows.Forms.Label();
            this.titleLabelCaption = new System.Windows.Forms.Label();
            this.layoutGroupBox = new System.Windows.Forms.GroupBox();
            this.audioGroupBox.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumUpDown)).BeginInit();
            this.videoGroupBox.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.spacingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeftUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minYInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxYInput)).BeginInit();
            this.marginPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blueUpDown)).BeginInit();
            this.previewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alphaUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSwatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.layoutGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // audioGroupBox
            // 
            this.audioGroupBox.Controls.Add(this.headerPanel);
            this.audioGroupBox.Controls.Add(this.opacityLabel);
            this.audioGroupBox.Controls.Add(this.hueScrollBar);
            this.audioGroupBox.Controls.Add(this.sizeLabel);
            this.audioGroupBox.Controls.Add(this.titleLabel);
            this.audioGroupBox.Controls.Add(this.enableCheckBox);
            this.audioGroupBox.Controls.Add(this.minimumUpDown);
            this.audioGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.audioGroupBox.Location = new System.Drawing.Point(8, 156);
            this.audioGroupBox.Name = "audioGroupBox";
            this.audioGroupBox.Size = new System.Drawing.Size(568, 110);
            this.audioGroupBox.TabIndex = 0;
            this.audioGroupBox.TabStop = false;
            this.audioGroupBox.Text = "Audio";
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.smallFontRadio);
            this.headerPanel.Controls.Add(this.mediumFontRadio);
            this.headerPanel.Controls.Add(this.largeFontRadio);
            this.headerPanel.Controls.Add(this.boldFontRadio);
            this.headerPanel.Controls.Add(this.italicFontRadio);
            this.headerPanel.Controls.Add(this.fontLabel);
            this.headerPanel.Location = new System.Drawing.Point(8, 74);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(552, 30);
            this.headerPanel.TabIndex = 6;
            // 
            // smallFontRadio
            // 
            this.smallFontRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smallFontRadio.Location = new System.Drawing.Point(408, 2);
            this.smallFontRadio.Name = "smallFontRadio";
            this.smallFontRadio.Size = new System.Drawing.Size(96, 24);
            this.smallFontRadio.TabIndex = 5;
            this.smallFontRadio.Text = "Swap sides";
            this.hintToolTip.SetToolTip(this.smallFontRadio, "31BPBまでのイメージファイル専用。");
            this.smallFontRadio.UseVisualStyleBackColor = true;
            // 
            // mediumFontRadio
            // 
            this.mediumFontRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mediumFontRadio.Location = new System.Drawing.Point(328, 2);
            this.mediumFontRadio.Name = "mediumFontRadio";
            this.mediumFontRadio.Size = new System.Drawing.Size(76, 24);
            this.mediumFontRadio.TabIndex = 4;
            this.mediumFontRadio.Text = "Mono";
            this.hintToolTip.SetToolTip(this.mediumFontRadio, "128SとPC98用イメージファイル。");
            this.mediumFontRadio.UseVisualStyleBackColor = true;
            // 
            // largeFontRadio
            // 
            this.largeFontRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.largeFontRadio.Location = new System.Drawing.Point(248, 2);
            this.largeFontRadio.Name = "largeFontRadio";
            this.largeFontRadio.Size = new System.Drawing.Size(76, 24);
            this.largeFontRadio.TabIndex = 3;
            this.largeFontRadio.Text = "Right only";
            this.hintToolTip.SetToolTip(this.largeFontRadio, "5\'ｲﾝﾁ 1.2MB FDﾑｰﾄﾞ用です。");
            this.largeFontRadio.UseVisualStyleBackColor = true;
            // 
            // boldFontRadio
            // 
            this.boldFontRadio.Checked = true;
            this.boldFontRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boldFontRadio.Location = new System.Drawing.Point(88, 2);
            this.boldFontRadio.Name = "boldFontRadio";
            this.boldFontRadio.Size = new System.Drawing.Size(76, 24);
            this.boldFontRadio.TabIndex = 2;
            this.boldFontRadio.TabStop = true;
            this.boldFontRadio.Text = "Stereo";
            this.hintToolTip.SetToolTip(this.boldFontRadio, "PC/AT&PC98&FM-TownsﾀｲﾌﾟのFDﾑｰﾄﾞを選択し、HDを目的のDOS容量にしてください。");
            this.boldFontRadio.UseVisualStyleBackColor = true;
            // 
            // italicFontRadio
            // 
            this.italicFontRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.italicFontRadio.Location = new System.Drawing.Point(168, 2);
            this.italicFontRadio.Name = "italicFontRadio";
            this.italicFontRadio.Size = new System.Drawing.Size(76, 24);
            this.italicFontRadio.TabIndex = 1;
            this.italicFontRadio.Text = "Left only";
            this.hintToolTip.SetToolTip(this.italicFontRadio, "PC98用イメージファイル。");
            this.italicFontRadio.UseVisualStyleBackColor = true;
            // 
            // fontLabel
            // 
            this.fontLabel.AutoSize = true;
            this.fontLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fontLabel.Location = new System.Drawing.Point(0, 6);
            this.fontLabel.Name = "fontLabel";
            this.fontLabel.Size = new System.Drawing.Size(80, 16);
            this.fontLabel.TabIndex = 0;
            this.fontLabel.Text = "Channels:";
            // 
            // opacityLabel
            // 
            this.opacityLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.opacityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opacityLabel.Location = new System.Drawing.Point(404, 52);
            this.opacityLabel.Name = "opacityLabel";
            this.opacityLabel.Size = new System.Drawing.Size(100, 16);
            this.opacityLabel.TabIndex = 6;
            this.opacityLabel.Text = "▲";
            this.hintToolTip.SetToolTip(this.opacityLabel, "クリックする毎に1MBアップします。");
            this.opacityLabel.Click += new System.EventHandler(this.ResetBalance);
            // 
            // hueScrollBar
            // 
            this.hueScrollBar.Location = new System.Drawing.Point(96, 50);
            this.hueScrollBar.Maximum = 40;
            this.hueScrollBar.Name = "hueScrollBar";
            this.hueScrollBar.Size = new System.Drawing.Size(300, 20);
            this.hueScrollBar.TabIndex = 5;
            this.hintToolTip.SetToolTip(this.hueScrollBar, "スクロールﾊﾞｰでﾐﾗｰﾘﾝｸﾞする容量を指定できます。");
            this.hueScrollBar.Value = 5;
            this.hueScrollBar.ValueChanged += new System.EventHandler(this.OnBalanceChanged);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sizeLabel.Location = new System.Drawing.Point(8, 52);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(80, 16);
            this.sizeLabel.TabIndex = 4;
            this.sizeLabel.Text = "Balance:";
            this.sizeLabel.Click += new System.EventHandler(this.ResetBalance);
            // 
            // titleLabel
            // 
            this.titleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(8, 24);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(80, 16);
            this.titleLabel.TabIndex = 3;
            this.titleLabel.Text = "Volume (%):";
            this.titleLabel.Click += new System.EventHandler(this.ResetMinimumUpDown);
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableCheckBox.Location = new System.Drawing.Point(192, 20);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Size = new System.Drawing.Size(80, 24);
            this.enableCheckBox.TabIndex = 2;
            this.enableCheckBox.Text = "Mute";
            this.hintToolTip.SetToolTip(this.enableCheckBox, "ﾊｲﾌﾞﾘｯﾄﾞﾊｰﾄﾞを含む形でのﾐﾗｰﾘﾝｸﾞに適しています。\r\n\"Final Fantasy Ⅴ\"や\"WARP\"は、ｼﾘﾝﾀﾞを１にしてください。");
            this.enableCheckBox.UseVisualStyleBackColor = true;
            this.enableCheckBox.CheckedChanged += new System.EventHandler(this.OnMuteChanged);
            // 
            // minimumUpDown
            // 
            this.minimumUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minimumUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.minimumUpDown.Location = new System.Drawing.Point(96, 20);
            this.minimumUpDown.Maximum = new decimal(new int[] {
            15000,
            0,
            0,
            0});
            this.minimumUpDown.Name = "minimumUpDown";
            this.minimumUpDown.Size = new System.Drawing.Size(80, 24);
            this.minimumUpDown.TabIndex = 1;
            this.minimumUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hintToolTip.SetToolTip(this.minimumUpDown, "スクロールﾊﾞｰでﾐﾗｰﾘﾝｸﾞする容量を指定できます。");
            this.minimumUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.minimumUpDown.ValueChanged += new System.EventHandler(this.OnVolumeChanged);
            // 
            // videoGroupBox
            // 
            this.videoGroupBox.Controls.Add(this.exportButton);
            this.videoGroupBox.Controls.Add(this.autoRefreshCheckBox);
            this.videoGroupBox.Controls.Add(this.depthValueLabel);
            this.videoGroupBox.Controls.Add(this.blueScrollBar2);
            this.videoGroupBox.Controls.Add(this.offsetValueLabel);
            this.videoGroupBox.Controls.Add(this.footerPanel);
            this.videoGroupBox.Controls.Add(this.spacingPanel);
            this.videoGroupBox.Controls.Add(this.marginPanel);
            this.videoGroupBox.Controls.Add(this.previewPanel);
            this.videoGroupBox.Controls.Add(this.showGridCheckBox);
            this.videoGroupBox.Controls.Add(this.alphaValueLabel);
            this.videoGroupBox.Controls.Add(this.alphaScrollBar);
            this.videoGroupBox.Controls.Add(this.borderValueLabel);
            this.videoGroupBox.Controls.Add(this.greenValueLabel);
            this.videoGroupBox.Controls.Add(this.greenScrollBar);
            this.videoGroupBox.Controls.Add(this.paddingValueLabel);
            this.videoGroupBox.Controls.Add(this.blueValueLabel);
            this.videoGroupBox.Controls.Add(this.blueScrollBar);
            this.videoGroupBox.Controls.Add(this.shadowValueLabel);
            this.videoGroupBox.Controls.Add(this.redValueLabel);
            this.videoGroupBox.Controls.Add(this.redScrollBar);
            this.videoGroupBox.Controls.Add(this.thicknessLabel);
            this.videoGroupBox.Controls.Add(this.fontPreviewLabel);
            this.videoGroupBox.Controls.Add(this.previewPictureBox);
            this.videoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.videoGroupBox.Location = new System.Drawing.Point(8, 274);
            this.videoGroupBox.Name = "videoGroupBox";
            this.videoGroupBox.Size = new System.Drawing.Size(568, 416);
            this.videoGroupBox.TabIndex = 2;
            this.videoGroupBox.TabStop = false;
            this.videoGroupBox.Text = "Video";
            // 
            // exportButton
            // 
            this.exportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportButton.Location = new System.Drawing.Point(400, 17);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(80, 23);
            this.exportButton.TabIndex = 5;
            this.exportButton.Text = "Refresh";
            this.hintToolTip.SetToolTip(this.exportButton, "実行中にｸﾘｯｸすれば処理を中断します。\r\n処理の途中過程は動作が遅い為、自動ｽﾄｯﾌﾟしていると判断します。");
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.ApplyCurrentSample);
            // 
            // autoRefreshCheckBox
            // 
            this.autoRefreshCheckBox.AutoSize = true;
            this.autoRefreshCheckBox.Checked = true;
            this.autoRefreshCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoRefreshCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoRefreshCheckBox.Location = new System.Drawing.Point(296, 20);
            this.autoRefreshCheckBox.Name = "autoRefreshCheckBox";
            this.autoRefreshCheckBox.Size = new System.Drawing.Size(100, 20);
            this.autoRefreshCheckBox.TabIndex = 4;
            this.autoRefreshCheckBox.Text = "Auto refresh";
            this.hintToolTip.SetToolTip(this.autoRefreshCheckBox, "1GBを超えるﾊｰﾄﾞをﾌｧｲﾙ選択した場合、\"Primary C:\\ & Secondary C:\\\"を自動選択します。");
            this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
            this.autoRefreshCheckBox.CheckedChanged += new System.EventHandler(this.OnAutoRefreshChanged);
            // 
            // depthValueLabel
            // 
            this.depthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.depthValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depthValueLabel.Location = new System.Drawing.Point(488, 302);
            this.depthValueLabel.Name = "depthValueLabel";
            this.depthValueLabel.Size = new System.Drawing.Size(60, 16);
            this.depthValueLabel.TabIndex = 3;
            this.depthValueLabel.Text = "R";
            this.hintToolTip.SetToolTip(this.depthValueLabel, "ｸﾘｯｸすると、より分かり易い位置にﾌﾚｰﾑを戻します。");
            this.depthValueLabel.Click += new System.EventHandler(this.ResetHueShift);
            // 
            // blueScrollBar2
            // 
            this.blueScrollBar2.Location = new System.Drawing.Point(100, 300);
            this.blueScrollBar2.Maximum = 20;
            this.blueScrollBar2.Minimum = 5;
            this.blueScrollBar2.Name = "blueScrollBar2";
            this.blueScrollBar2.Size = new System.Drawing.Size(380, 20);
            this.blueScrollBar2.TabIndex = 2;
            this.hintToolTip.SetToolTip(this.blueScrollBar2, "窓の大きさを変更し、ﾌﾚｰﾑを回転(右側へ)します。");
            this.blueScrollBar2.ValueChanged += new System.EventHandler(this.OnHueScrollChanged);
            // 
            // offsetValueLabel
            // 
            this.offsetValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.offsetValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offsetValueLabel.Location = new System.Drawing.Point(8, 302);
            this.offsetValueLabel.Name = "offsetValueLabel";
            this.offsetValueLabel.Size = new System.Drawing.Size(90, 16);
            this.offsetValueLabel.TabIndex = 0;
            this.offsetValueLabel.Text = "Hue shift";
            this.offsetValueLabel.Click += new System.EventHandler(this.ResetHueShift);
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.colorModeComboBox);
            this.footerPanel.Controls.Add(this.presetLabel);
            this.footerPanel.Location = new System.Drawing.Point(8, 16);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(272, 28);
            this.footerPanel.TabIndex = 3;
            // 
            // colorModeComboBox
            // 
            this.colorModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorModeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorModeComboBox.FormattingEnabled = true;
            this.colorModeComboBox.Location = new System.Drawing.Point(64, 2);
            this.colorModeComboBox.Name = "colorModeComboBox";
            this.colorModeComboBox.Size = new System.Drawing.Size(200, 23);
            this.colorModeComboBox.TabIndex = 1;
            this.hintToolTip.SetToolTip(this.colorModeComboBox, "PC/AT互換機のﾌﾛｰﾋﾟｰｿﾌﾄで、HDを目的のDOS容量にしてください。");
            this.colorModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColorModeChanged);
            // 
            // presetLabel
            // 
            this.presetLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.presetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presetLabel.Location = new System.Drawing.Point(0, 6);
            this.presetLabel.Name = "presetLabel";
            this.presetLabel.Size = new System.Drawing.Size(60, 16);
            this.presetLabel.TabIndex = 0;
            this.presetLabel.Text = "Mode:";
            this.presetLabel.Click += new System.EventHandler(this.ResetColorMode);
            // 
            // spacingPanel
            // 
            this.spacingPanel.Controls.Add(this.browseButton);
            this.spacingPanel.Controls.Add(this.applyButton);
            this.spacingPanel.Controls.Add(this.resetButton);
            this.spacingPanel.Controls.Add(this.widthLabel);
            this.spacingPanel.Controls.Add(this.heightLabel);
            this.spacingPanel.Controls.Add(this.depthLabel);
            this.spacingPanel.Controls.Add(this.offsetLabel);
            this.spacingPanel.Controls.Add(this.marginLeftUpDown);
            this.spacingPanel.Controls.Add(this.hueUpDown);
            this.spacingPanel.Controls.Add(this.minYInput);
            this.spacingPanel.Controls.Add(this.maxYInput);
            this.spacingPanel.Controls.Add(this.spacingLabel);
            this.spacingPanel.Location = new System.Drawing.Point(288, 48);
            this.spacingPanel.Name = "spacingPanel";
            this.spacingPanel.Size = new System.Drawing.Size(272, 128);
            this.spacingPanel.TabIndex = 2;
            // 
            // browseButton
            // 
            this.browseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Location = new System.Drawing.Point(150, 70);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(110, 23);
            this.browseButton.TabIndex = 12;
            this.browseButton.Text = "Select region...";
            this.hintToolTip.SetToolTip(this.browseButton, "イメージはディスクイメージ、ディレクトリはディレクトリ名を指定してください。尚、ﾏｽﾀｰﾌﾞｰﾄ形式はｴﾐｭﾚｰｼｮﾝ固定になります。");
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.OnSelectRegionClicked);
            // 
            // applyButton
            // 
            this.applyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applyButton.Location = new System.Drawing.Point(150, 44);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(110, 23);
            this.applyButton.TabIndex = 10;
            this.applyButton.Text = "Zoom out";
            this.hintToolTip.SetToolTip(this.applyButton, "PC/AT互換機のﾌﾛｰﾋﾟｰｿﾌﾄで、HDを目的のDOS容量にしてください。");
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.ZoomOut);
            // 
            // resetButton
            // 
            this.resetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetButton.Location = new System.Drawing.Point(150, 18);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(110, 23);
            this.resetButton.TabIndex = 9;
            this.resetButton.Text = "Zoom in";
            this.hintToolTip.SetToolTip(this.resetButton, "PC/AT互換機のﾌﾛｰﾋﾟｰｿﾌﾄでHDを目的のDOS容量にして、\r\nMS-DOS等のｺﾏﾝﾄﾞから[VDISK /MAKE:C:\\PCB31BP.IMG /LOAD] \r\n実行します。[VDISK /UMAKE:C:\\PCB31BP.IMG], [VDISK /UNLOAD] の       \r\n２行よりﾄﾞﾗｲﾌﾞを解除してﾌｧｲﾙを日本語名に変更(ｺﾋﾟｰ&削除して下さい)。");
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.ZoomIn);
            // 
            // widthLabel
            // 
            this.widthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.widthLabel.Location = new System.Drawing.Point(0, 70);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(60, 16);
            this.widthLabel.TabIndex = 8;
            this.widthLabel.Text = "Left";
            this.widthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // heightLabel
            // 
            this.heightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightLabel.Location = new System.Drawing.Point(0, 94);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(60, 16);
            this.heightLabel.TabIndex = 7;
            this.heightLabel.Text = "Right";
            this.heightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // depthLabel
            // 
            this.depthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.depthLabel.Location = new System.Drawing.Point(0, 22);
            this.depthLabel.Name = "depthLabel";
            this.depthLabel.Size = new System.Drawing.Size(60, 16);
            this.depthLabel.TabIndex = 6;
            this.depthLabel.Text = "Top";
            this.depthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // offsetLabel
            // 
            this.offsetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offsetLabel.Location = new System.Drawing.Point(0, 46);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(60, 16);
            this.offsetLabel.TabIndex = 5;
            this.offsetLabel.Text = "Bottom";
            this.offsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // marginLeftUpDown
            // 
            this.marginLeftUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marginLeftUpDown.Location = new System.Drawing.Point(64, 68);
            this.marginLeftUpDown.Name = "marginLeftUpDown";
            this.marginLeftUpDown.Size = new System.Drawing.Size(70, 19);
            this.marginLeftUpDown.TabIndex = 4;
            this.hintToolTip.SetToolTip(this.marginLeftUpDown, "DOSは通常63ｾｸﾀｰが設定されています。");
            this.marginLeftUpDown.ValueChanged += new System.EventHandler(this.OnMarginLeftChanged);
            // 
            // hueUpDown
            // 
            this.hueUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hueUpDown.Location = new System.Drawing.Point(64, 92);
            this.hueUpDown.Name = "hueUpDown";
            this.hueUpDown.Size = new System.Drawing.Size(70, 19);
            this.hueUpDown.TabIndex = 3;
            this.hintToolTip.SetToolTip(this.hueUpDown, "DOSは通常255ﾄﾗｯｸが設定されています。");
            this.hueUpDown.ValueChanged += new System.EventHandler(this.OnHueUpDownChanged);
            // 
            // minYInput
            // 
            this.minYInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minYInput.Location = new System.Drawing.Point(64, 20);
            this.minYInput.Name = "minYInput";
            this.minYInput.Size = new System.Drawing.Size(70, 19);
            this.minYInput.TabIndex = 2;
            this.hintToolTip.SetToolTip(this.minYInput, "DOSは通常はFAT=2が設定されています。");
            this.minYInput.ValueChanged += new System.EventHandler(this.OnMinYChanged);
            // 
            // maxYInput
            // 
            this.maxYInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxYInput.Location = new System.Drawing.Point(64, 44);
            this.maxYInput.Name = "maxYInput";
            this.maxYInput.Size = new System.Drawing.Size(70, 19);
            this.maxYInput.TabIndex = 1;
            this.hintToolTip.SetToolTip(this.maxYInput, "DOSは通常222ｾｸﾀｰが設定されています。");
            this.maxYInput.ValueChanged += new System.EventHandler(this.OnMaxYChanged);
            // 
            // spacingLabel
            // 
            this.spacingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spacingLabel.Location = new System.Drawing.Point(0, 0);
            this.spacingLabel.Name = "spacingLabel";
            this.spacingLabel.Size = new System.Drawing.Size(140, 16);
            this.spacingLabel.TabIndex = 0;
            this.spacingLabel.Text = "Crop (pixels):";
            this.spacingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // marginPanel
            // 
            this.marginPanel.Controls.Add(this.pathLabel);
            this.marginPanel.Controls.Add(this.blueUpDown);
            this.marginPanel.Controls.Add(this.lockRadio);
            this.marginPanel.Controls.Add(this.topAlignRadio);
            this.marginPanel.Controls.Add(this.bottomAlignRadio);
            this.marginPanel.Controls.Add(this.centerAlignRadio);
            this.marginPanel.Controls.Add(this.leftAlignRadio);
            this.marginPanel.Controls.Add(this.alignLabel);
            this.marginPanel.Location = new System.Drawing.Point(8, 350);
            this.marginPanel.Name = "marginPanel";
            this.marginPanel.Size = new System.Drawing.Size(552, 28);
            this.marginPanel.TabIndex = 1;
            // 
            // pathLabel
            // 
            this.pathLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pathLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathLabel.Location = new System.Drawing.Point(488, 6);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(40, 16);
            this.pathLabel.TabIndex = 8;
            this.pathLabel.Text = ": 1";
            this.pathLabel.Click += new System.EventHandler(this.ResetBlueUpDown);
            // 
            // blueUpDown
            // 
            this.blueUpDown.DecimalPlaces = 1;
            this.blueUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueUpDown.Location = new System.Drawing.Point(420, 2);
            this.blueUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.blueUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.blueUpDown.Name = "blueUpDown";
            this.blueUpDown.Size = new System.Drawing.Size(64, 24);
            this.blueUpDown.TabIndex = 7;
            this.blueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hintToolTip.SetToolTip(this.blueUpDown, "Ctrl+P又はF12キーを押した回数以上、\r\nﾘｾｯﾄｳｨｰﾙﾄﾞﾌﾟﾍﾟﾙ( R )を指定すると、\r\nﾀｲﾏｰを無効にしてﾘｾｯﾄｳｨｰﾙﾄﾞなしの\r\nﾘﾝｸﾞﾌﾟﾛﾃﾞｭｰｻｰを実行できます。\r\n\r\n\r\n");
            this.blueUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.blueUpDown.ValueChanged += new System.EventHandler(this.OnLockTicked);
            this.blueUpDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnBlueUpDownMouseClick);
            // 
            // lockRadio
            // 
            this.lockRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lockRadio.Location = new System.Drawing.Point(348, 2);
            this.lockRadio.Name = "lockRadio";
            this.lockRadio.Size = new System.Drawing.Size(70, 24);
            this.lockRadio.TabIndex = 6;
            this.lockRadio.Text = "Custom";
            this.hintToolTip.SetToolTip(this.lockRadio, "ﾘｾｯﾄﾌﾟﾛｸﾞﾗﾑを実行します。 %RST.COM");
            this.lockRadio.UseVisualStyleBackColor = true;
            this.lockRadio.CheckedChanged += new System.EventHandler(this.OnLockRadioChanged);
            // 
            // topAlignRadio
            // 
            this.topAlignRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topAlignRadio.Location = new System.Drawing.Point(286, 2);
            this.topAlignRadio.Name = "topAlignRadio";
            this.topAlignRadio.Size = new System.Drawing.Size(60, 24);
            this.topAlignRadio.TabIndex = 5;
            this.topAlignRadio.Text = "16:10";
            this.hintToolTip.SetToolTip(this.topAlignRadio, "FRESH-DOSまたはPhysical-Copyの指定ﾊﾟｰﾃｨｼｮﾝの\r\nﾌｫｰﾏｯﾄを実行し、CLUSTER=4095を記録するﾌﾞｰﾄﾌﾟﾛｸﾞﾗﾑ  %PCB31BP.COM\r\nを実行します。\r\n");
            this.topAlignRadio.UseVisualStyleBackColor = true;
            this.topAlignRadio.CheckedChanged += new System.EventHandler(this.OnTopAlignChanged);
            // 
            // bottomAlignRadio
            // 
            this.bottomAlignRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bottomAlignRadio.Location = new System.Drawing.Point(228, 2);
            this.bottomAlignRadio.Name = "bottomAlignRadio";
            this.bottomAlignRadio.Size = new System.Drawing.Size(56, 24);
            this.bottomAlignRadio.TabIndex = 4;
            this.bottomAlignRadio.Text = "16:9";
            this.hintToolTip.SetToolTip(this.bottomAlignRadio, "指定したﾌﾙﾊﾟｽ(D: or or C:\\DOS\\) \r\nにMS-DOSをｲﾝｽﾄｰﾙします。尚、ｾｯﾄｱｯﾌﾟﾌﾟﾛｸﾞﾗﾑは実行されないので、Cﾄﾞﾗｲﾌﾞ以外や、圧\r\n縮ｿﾌﾄにも対応可能かと。");
            this.bottomAlignRadio.UseVisualStyleBackColor = true;
            this.bottomAlignRadio.CheckedChanged += new System.EventHandler(this.OnBottomAlignChanged);
            // 
            // centerAlignRadio
            // 
            this.centerAlignRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.centerAlignRadio.Location = new System.Drawing.Point(170, 2);
            this.centerAlignRadio.Name = "centerAlignRadio";
            this.centerAlignRadio.Size = new System.Drawing.Size(56, 24);
            this.centerAlignRadio.TabIndex = 3;
            this.centerAlignRadio.Text = "4:3";
            this.hintToolTip.SetToolTip(this.centerAlignRadio, "１回もｲﾝｽﾄｰﾙしていない場合、ﾌﾞｰﾄﾚｺｰﾄﾞが無い為、起動しても \r\n”Invalid Drive.System Disk Error!”と表示されます。");
            this.centerAlignRadio.UseVisualStyleBackColor = true;
            this.centerAlignRadio.CheckedChanged += new System.EventHandler(this.OnCenterAlignChanged);
            // 
            // leftAlignRadio
            // 
            this.leftAlignRadio.Checked = true;
            this.leftAlignRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftAlignRadio.Location = new System.Drawing.Point(92, 2);
            this.leftAlignRadio.Name = "leftAlignRadio";
            this.leftAlignRadio.Size = new System.Drawing.Size(76, 24);
            this.leftAlignRadio.TabIndex = 2;
            this.leftAlignRadio.TabStop = true;
            this.leftAlignRadio.Text = "Original";
            this.hintToolTip.SetToolTip(this.leftAlignRadio, "1-64KB及び、ｸﾗｽﾀｻｲｽﾞ、FAT、ﾙｰﾄﾃﾞｨﾚｸﾄﾘｻｲｽﾞに\r\n応じて、FAT32までの空きｸﾗｽﾀが揃った(ﾃﾞｨｽｸｻｲｽﾞ1.9GB)\r\n指定したﾊﾟｰﾃｨｼｮﾝにﾌｫｰﾏｯﾄします。");
            this.leftAlignRadio.UseVisualStyleBackColor = true;
            this.leftAlignRadio.CheckedChanged += new System.EventHandler(this.OnLeftAlignChanged);
            // 
            // alignLabel
            // 
            this.alignLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alignLabel.Location = new System.Drawing.Point(0, 6);
            this.alignLabel.Name = "alignLabel";
            this.alignLabel.Size = new System.Drawing.Size(90, 16);
            this.alignLabel.TabIndex = 0;
            this.alignLabel.Text = "Aspect ratio:";
            // 
            // previewPanel
            // 
            this.previewPanel.Controls.Add(this.importButton);
            this.previewPanel.Controls.Add(this.alphaUpDown);
            this.previewPanel.Controls.Add(this.greenUpDown);
            this.previewPanel.Controls.Add(this.widthValueLabel);
            this.previewPanel.Controls.Add(this.heightValueLabel);
            this.previewPanel.Controls.Add(this.helpButton);
            this.previewPanel.Controls.Add(this.gridLabel);
            this.previewPanel.Controls.Add(this.colorSwatch);
            this.previewPanel.Location = new System.Drawing.Point(108, 382);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(452, 30);
            this.previewPanel.TabIndex = 4;
            // 
            // importButton
            // 
            this.importButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.importButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importButton.ImageKey = "button.png";
            this.importButton.ImageList = this.iconImageList;
            this.importButton.Location = new System.Drawing.Point(140, 3);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(24, 24);
            this.importButton.TabIndex = 4;
            this.hintToolTip.SetToolTip(this.importButton, "クリック又は、Ctrl+Cキーを押し続けると、\r\nﾃﾞｨｽｸｲﾒｰｼﾞ化を実行し、処理完了後出力ﾌｧｲﾙ名を展\r\n開ﾊﾟｽのﾌﾙﾊﾟｽに設定します。\r\n※HD作成処理終了後の方がお得。");
            this.importButton.UseVisualStyleBackColor = false;
            this.importButton.Click += new System.EventHandler(this.BeginPickingColor);
            this.importButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEyedropperKeyDown);
            // 
            // iconImageList
            // 
            this.iconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("c30a6a84a0196ebd71f38d528ab39923d.ImageStream")));
            this.iconImageList.TransparentColor = System.Drawing.Color.White;
            this.iconImageList.Images.SetKeyName(0, "button.png");
            // 
            // alphaUpDown
            // 
            this.alphaUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alphaUpDown.Location = new System.Drawing.Point(384, 5);
            this.alphaUpDown.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.alphaUpDown.Name = "alphaUpDown";
            this.alphaUpDown.Size = new System.Drawing.Size(56, 24);
            this.alphaUpDown.TabIndex = 6;
            this.alphaUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hintToolTip.SetToolTip(this.alphaUpDown, "ﾌｧｲﾙｻｲｽﾞが大きくなる事、頻繁に見る事もないだろ\r\nうからこういった場合はアレ(Numbericとか)を使わなく\r\nても良いのかな？");
            this.alphaUpDown.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.alphaUpDown.ValueChanged += new System.EventHandler(this.OnAlphaUpDownChanged);
            // 
            // greenUpDown
            // 
            this.greenUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.greenUpDown.Location = new System.Drawing.Point(250, 5);
            this.greenUpDown.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.greenUpDown.Name = "greenUpDown";
            this.greenUpDown.Size = new System.Drawing.Size(56, 24);
            this.greenUpDown.TabIndex = 5;
            this.greenUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hintToolTip.SetToolTip(this.greenUpDown, "ﾌｧｲﾙｻｲｽﾞが大きくなる事、頻繁に見る事もないだろ\r\nうからこういった場合はアレ(Numbericとか)を使わなく\r\nても良いのかな？");
            this.greenUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.greenUpDown.ValueChanged += new System.EventHandler(this.OnGreenUpDownChanged);
            // 
            // widthValueLabel
            // 
            this.widthValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.widthValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.widthValueLabel.Location = new System.Drawing.Point(316, 8);
            this.widthValueLabel.Name = "widthValueLabel";
            this.widthValueLabel.Size = new System.Drawing.Size(64, 16);
            this.widthValueLabel.TabIndex = 3;
            this.widthValueLabel.Text = "Softness";
            this.widthValueLabel.Click += new System.EventHandler(this.ResetAlphaUpDown);
            // 
            // heightValueLabel
            // 
            this.heightValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.heightValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightValueLabel.Location = new System.Drawing.Point(172, 8);
            this.heightValueLabel.Name = "heightValueLabel";
            this.heightValueLabel.Size = new System.Drawing.Size(76, 16);
            this.heightValueLabel.TabIndex = 2;
            this.heightValueLabel.Text = "Tolerance";
            this.heightValueLabel.Click += new System.EventHandler(this.ResetGreenUpDown);
            // 
            // helpButton
            // 
            this.helpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpButton.Location = new System.Drawing.Point(64, 4);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(72, 23);
            this.helpButton.TabIndex = 1;
            this.helpButton.Text = "Colour...";
            this.hintToolTip.SetToolTip(this.helpButton, "ﾀﾞｳﾝﾛｰﾄﾞして使用するか、新規ﾌｧｲﾙ名も同時に\r\n指定してₙﾋﾞｯﾄ画像出力としても利用出来ます。");
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.OnPickColorClicked);
            // 
            // gridLabel
            // 
            this.gridLabel.AutoSize = true;
            this.gridLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridLabel.Location = new System.Drawing.Point(0, 8);
            this.gridLabel.Name = "gridLabel";
            this.gridLabel.Size = new System.Drawing.Size(36, 16);
            this.gridLabel.TabIndex = 0;
            this.gridLabel.Text = "Key:";
            // 
            // colorSwatch
            // 
            this.colorSwatch.BackColor = System.Drawing.Color.Lime;
            this.colorSwatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSwatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorSwatch.Location = new System.Drawing.Point(36, 6);
            this.colorSwatch.Name = "colorSwatch";
            this.colorSwatch.Size = new System.Drawing.Size(24, 18);
            this.colorSwatch.TabIndex = 0;
            this.colorSwatch.TabStop = false;
            this.hintToolTip.SetToolTip(this.colorSwatch, "新規ﾌｧｲﾙ名を同時に指定してₙﾋﾞｯﾄ画像出力 としても\r\n利用出来ます。");
            this.colorSwatch.Click += new System.EventHandler(this.OnPickColorClicked);
            // 
            // showGridCheckBox
            // 
            this.showGridCheckBox.AutoSize = true;
            this.showGridCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showGridCheckBox.Location = new System.Drawing.Point(8, 386);
            this.showGridCheckBox.Name = "showGridCheckBox";
            this.showGridCheckBox.Size = new System.Drawing.Size(96, 20);
            this.showGridCheckBox.TabIndex = 2;
            this.showGridCheckBox.Text = "Chroma key";
            this.hintToolTip.SetToolTip(this.showGridCheckBox, "HD 作成下部のﾌﾟﾗｲﾏﾘCを参照し、ﾌﾞｰﾄﾌﾟﾛｸﾞﾗﾑ %%INSTALL.COM  と初期化を行い、#:\\BLANK.TXTを使用\r\nしてDIRﾋﾞｯﾄを最終ﾀﾞｲﾚｸﾄﾘの無いﾙｰﾄ以下全て１\r\nに設定します。\r\n(HD作成処理の後に実行するとｾｸﾀ数が計算できます) \r\n#:\\ はﾊﾟｰﾃｨｼｮﾝ作成手順とそのﾊﾟｰﾃｨｼｮﾝがLOADﾘ\r\nｽﾄとｽﾀｯｯｸﾘｽﾄであるかによって診断して下部の入力ﾎﾞｯｸｽに挿入し、#:\\ 以下の削除処理を行います。");
            this.showGridCheckBox.UseVisualStyleBackColor = true;
            this.showGridCheckBox.CheckedChanged += new System.EventHandler(this.OnSwatchRangeChanged);
            // 
            // alphaValueLabel
            // 
            this.alphaValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alphaValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alphaValueLabel.Location = new System.Drawing.Point(488, 326);
            this.alphaValueLabel.Name = "alphaValueLabel";
            this.alphaValueLabel.Size = new System.Drawing.Size(60, 16);
            this.alphaValueLabel.TabIndex = 8;
            this.alphaValueLabel.Text = "▼";
            this.hintToolTip.SetToolTip(this.alphaValueLabel, "クリック毎に32MBダウンします。");
            this.alphaValueLabel.Click += new System.EventHandler(this.ResetOpacity);
            // 
            // alphaScrollBar
            // 
            this.alphaScrollBar.Location = new System.Drawing.Point(100, 324);
            this.alphaScrollBar.Maximum = 300;
            this.alphaScrollBar.Name = "alphaScrollBar";
            this.alphaScrollBar.Size = new System.Drawing.Size(380, 20);
            this.alphaScrollBar.TabIndex = 15;
            this.hintToolTip.SetToolTip(this.alphaScrollBar, "スクロールﾊﾞｰでﾐﾗｰﾘﾝｸﾞする容量の単位を指定できます。");
            this.alphaScrollBar.Value = 300;
            this.alphaScrollBar.ValueChanged += new System.EventHandler(this.OnAlphaScrollChanged);
            // 
            // borderValueLabel
            // 
            this.borderValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.borderValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.borderValueLabel.Location = new System.Drawing.Point(8, 326);
            this.borderValueLabel.Name = "borderValueLabel";
            this.borderValueLabel.Size = new System.Drawing.Size(90, 16);
            this.borderValueLabel.TabIndex = 9;
            this.borderValueLabel.Text = "Opacity";
            this.borderValueLabel.Click += new System.EventHandler(this.ResetOpacity);
            // 
            // greenValueLabel
            // 
            this.greenValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.greenValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.greenValueLabel.Location = new System.Drawing.Point(488, 278);
            this.greenValueLabel.Name = "greenValueLabel";
            this.greenValueLabel.Size = new System.Drawing.Size(60, 16);
            this.greenValueLabel.TabIndex = 10;
            this.greenValueLabel.Text = "▼";
            this.hintToolTip.SetToolTip(this.greenValueLabel, "");
            this.greenValueLabel.Click += new System.EventHandler(this.ResetSaturation);
            // 
            // greenScrollBar
            // 
            this.greenScrollBar.Location = new System.Drawing.Point(100, 276);
            this.greenScrollBar.Maximum = 255;
            this.greenScrollBar.Name = "greenScrollBar";
            this.greenScrollBar.Size = new System.Drawing.Size(380, 20);
            this.greenScrollBar.TabIndex = 16;
            this.hintToolTip.SetToolTip(this.greenScrollBar, "");
            this.greenScrollBar.Value = 255;
            this.greenScrollBar.ValueChanged += new System.EventHandler(this.OnGreenScrollChanged);
            // 
            // paddingValueLabel
            // 
            this.paddingValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paddingValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paddingValueLabel.Location = new System.Drawing.Point(8, 278);
            this.paddingValueLabel.Name = "paddingValueLabel";
            this.paddingValueLabel.Size = new System.Drawing.Size(90, 16);
            this.paddingValueLabel.TabIndex = 11;
            this.paddingValueLabel.Text = "Saturation";
            this.paddingValueLabel.Click += new System.EventHandler(this.ResetSaturation);
            // 
            // blueValueLabel
            // 
            this.blueValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blueValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blueValueLabel.Location = new System.Drawing.Point(488, 254);
            this.blueValueLabel.Name = "blueValueLabel";
            this.blueValueLabel.Size = new System.Drawing.Size(60, 16);
            this.blueValueLabel.TabIndex = 12;
            this.blueValueLabel.Text = "▼";
            this.hintToolTip.SetToolTip(this.blueValueLabel, "");
            this.blueValueLabel.Click += new System.EventHandler(this.ResetContrast);
            // 
            // blueScrollBar
            // 
            this.blueScrollBar.Location = new System.Drawing.Point(100, 252);
            this.blueScrollBar.Maximum = 255;
            this.blueScrollBar.Name = "blueScrollBar";
            this.blueScrollBar.Size = new System.Drawing.Size(380, 20);
            this.blueScrollBar.TabIndex = 17;
            this.hintToolTip.SetToolTip(this.blueScrollBar, "");
            this.blueScrollBar.Value = 255;
            this.blueScrollBar.ValueChanged += new System.EventHandler(this.OnBlueScrollChanged);
            // 
            // shadowValueLabel
            // 
            this.shadowValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadowValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadowValueLabel.Location = new System.Drawing.Point(8, 254);
            this.shadowValueLabel.Name = "shadowValueLabel";
            this.shadowValueLabel.Size = new System.Drawing.Size(90, 16);
            this.shadowValueLabel.TabIndex = 13;
            this.shadowValueLabel.Text = "Contrast";
            this.shadowValueLabel.Click += new System.EventHandler(this.ResetContrast);
            // 
            // redValueLabel
            // 
            this.redValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.redValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redValueLabel.Location = new System.Drawing.Point(488, 230);
            this.redValueLabel.Name = "redValueLabel";
            this.redValueLabel.Size = new System.Drawing.Size(60, 16);
            this.redValueLabel.TabIndex = 14;
            this.redValueLabel.Text = "▼";
            this.hintToolTip.SetToolTip(this.redValueLabel, "");
            this.redValueLabel.Click += new System.EventHandler(this.ResetBrightness);
            // 
            // redScrollBar
            // 
            this.redScrollBar.Location = new System.Drawing.Point(100, 228);
            this.redScrollBar.Maximum = 255;
            this.redScrollBar.Name = "redScrollBar";
            this.redScrollBar.Size = new System.Drawing.Size(380, 20);
            this.redScrollBar.TabIndex = 18;
            this.hintToolTip.SetToolTip(this.redScrollBar, "");
            this.redScrollBar.Value = 255;
            this.redScrollBar.ValueChanged += new System.EventHandler(this.OnRedScrollChanged);
            // 
            // thicknessLabel
            // 
            this.thicknessLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.thicknessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thicknessLabel.Location = new System.Drawing.Point(8, 230);
            this.thicknessLabel.Name = "thicknessLabel";
            this.thicknessLabel.Size = new System.Drawing.Size(90, 16);
            this.thicknessLabel.TabIndex = 19;
            this.thicknessLabel.Text = "Brightness";
            this.thicknessLabel.Click += new System.EventHandler(this.ResetBrightness);
            // 
            // fontPreviewLabel
            // 
            this.fontPreviewLabel.Location = new System.Drawing.Point(8, 204);
            this.fontPreviewLabel.Name = "fontPreviewLabel";
            this.fontPreviewLabel.Size = new System.Drawing.Size(272, 16);
            this.fontPreviewLabel.TabIndex = 20;
            this.fontPreviewLabel.Text = "Drag to pan, double-click to select";
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BackColor = System.Drawing.Color.Black;
            this.previewPictureBox.Location = new System.Drawing.Point(8, 48);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(272, 153);
            this.previewPictureBox.TabIndex = 21;
            this.previewPictureBox.TabStop = false;
            this.previewPictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnPreviewDoubleClick);
            this.previewPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseDown);
            this.previewPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseMove);
            this.previewPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseUp);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.okButton.Location = new System.Drawing.Point(416, 698);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.hintToolTip.SetToolTip(this.okButton, "");
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnApplyClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.cancelButton.Location = new System.Drawing.Point(497, 698);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.hintToolTip.SetToolTip(this.cancelButton, "");
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
            // 
            // marginLabel
            // 
            this.marginLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.marginLabel.Location = new System.Drawing.Point(8, 698);
            this.marginLabel.Name = "marginLabel";
            this.marginLabel.Size = new System.Drawing.Size(200, 23);
            this.marginLabel.TabIndex = 5;
            this.marginLabel.Text = "";
            this.marginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clearButton
            // 
            this.clearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearButton.Location = new System.Drawing.Point(424, 16);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(136, 23);
            this.clearButton.TabIndex = 6;
            this.clearButton.Text = "Replace file...";
            this.hintToolTip.SetToolTip(this.clearButton, "");
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.OnReplaceFileClicked);
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(8, 46);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(552, 32);
            this.nameLabel.TabIndex = 5;
            this.nameLabel.Text = "";
            this.hintToolTip.SetToolTip(this.nameLabel, "");
            // 
            // testButton
            // 
            this.testButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testButton.Location = new System.Drawing.Point(288, 16);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(130, 23);
            this.testButton.TabIndex = 2;
            this.testButton.Text = "Trim...";
            this.hintToolTip.SetToolTip(this.testButton, "");
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.OnTrimClicked);
            // 
            // titleTextBox
            // 
            this.titleTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleTextBox.Location = new System.Drawing.Point(72, 17);
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new System.Drawing.Size(200, 20);
            this.titleTextBox.TabIndex = 1;
            this.titleTextBox.Text = "";
            this.hintToolTip.SetToolTip(this.titleTextBox, "");
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // versionLabel
            // 
            this.versionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionLabel.Location = new System.Drawing.Point(8, 82);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(272, 60);
            this.versionLabel.TabIndex = 4;
            this.versionLabel.Text = "";
            // 
            // authorLabel
            // 
            this.authorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authorLabel.Location = new System.Drawing.Point(288, 82);
            this.authorLabel.Name = "authorLabel";
            this.authorLabel.Size = new System.Drawing.Size(272, 60);
            this.authorLabel.TabIndex = 3;
            this.authorLabel.Text = "";
            this.authorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titleLabelCaption
            // 
            this.titleLabelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabelCaption.Location = new System.Drawing.Point(8, 20);
            this.titleLabelCaption.Name = "titleLabelCaption";
            this.titleLabelCaption.Size = new System.Drawing.Size(60, 16);
            this.titleLabelCaption.TabIndex = 0;
            this.titleLabelCaption.Text = "Name:";
            this.titleLabelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // layoutGroupBox
            // 
            this.layoutGroupBox.Controls.Add(this.titleLabelCaption);
            this.layoutGroupBox.Controls.Add(this.titleTextBox);
            this.layoutGroupBox.Controls.Add(this.testButton);
            this.layoutGroupBox.Controls.Add(this.authorLabel);
            this.layoutGroupBox.Controls.Add(this.versionLabel);
            this.layoutGroupBox.Controls.Add(this.nameLabel);
            this.layoutGroupBox.Controls.Add(this.clearButton);
            this.layoutGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutGroupBox.Location = new System.Drawing.Point(8, 0);
            this.layoutGroupBox.Name = "layoutGroupBox";
            this.layoutGroupBox.Size = new System.Drawing.Size(568, 148);
            this.layoutGroupBox.TabIndex = 1;
            this.layoutGroupBox.TabStop = false;
            this.layoutGroupBox.Text = "Input";
            // 
            // ColorEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(584, 730);
            this.Controls.Add(this.marginLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.layoutGroupBox);
            this.Controls.Add(this.videoGroupBox);
            this.Controls.Add(this.audioGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.OnHelpClicked);
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnClosedByCancel);
            this.Load += new System.EventHandler(this.OnLoadSetup);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintRefresh);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndColorPick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PushOnFirstMouseMove);
            this.audioGroupBox.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumUpDown)).EndInit();
            this.videoGroupBox.ResumeLayout(false);
            this.videoGroupBox.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            this.spacingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marginLeftUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minYInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxYInput)).EndInit();
            this.marginPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.blueUpDown)).EndInit();
            this.previewPanel.ResumeLayout(false);
            this.previewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alphaUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorSwatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.layoutGroupBox.ResumeLayout(false);
            this.layoutGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
