namespace App
{
    public partial class ExportDialog : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            paperSizeCombo = new System.Windows.Forms.ComboBox();
            categoryCombo = new System.Windows.Forms.ComboBox();
            paperSizeLabel = new System.Windows.Forms.Label();
            orientationLabel = new System.Windows.Forms.Label();
            marginsLabel = new System.Windows.Forms.Label();
            colorModeCombo = new System.Windows.Forms.ComboBox();
            colorModeLabel = new System.Windows.Forms.Label();
            modeCombo = new System.Windows.Forms.ComboBox();
            sourceLabel = new System.Windows.Forms.Label();
            levelCombo = new System.Windows.Forms.ComboBox();
            scaleLabel = new System.Windows.Forms.Label();
            copiesUpDown = new System.Windows.Forms.NumericUpDown();
            toolTip = new System.Windows.Forms.ToolTip(components);
            allPagesRadio = new System.Windows.Forms.RadioButton();
            selectionRadio = new System.Windows.Forms.RadioButton();
            formatCombo = new System.Windows.Forms.ComboBox();
            heightBox = new System.Windows.Forms.NumericUpDown();
            rightMarginUpDown = new System.Windows.Forms.NumericUpDown();
            rangeLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            wholeProjectRadio = new System.Windows.Forms.RadioButton();
            currentPageRadio = new System.Windows.Forms.RadioButton();
            startCheck = new System.Windows.Forms.CheckBox();
            startTimeBox = new System.Windows.Forms.TextBox();
            endTimeBox = new System.Windows.Forms.TextBox();
            endCheck = new System.Windows.Forms.CheckBox();
            grayscaleRadio = new System.Windows.Forms.RadioButton();
            rangeGroup = new System.Windows.Forms.GroupBox();
            qualityGroup = new System.Windows.Forms.GroupBox();
            qualityLabel = new System.Windows.Forms.Label();
            formatLabel = new System.Windows.Forms.Label();
            marginsGroup = new System.Windows.Forms.GroupBox();
            qualityValueLabel = new System.Windows.Forms.Label();
            scaleValueLabel = new System.Windows.Forms.Label();
            rangeHintLabel = new System.Windows.Forms.Label();
            copiesLabel = new System.Windows.Forms.Label();
            sourceHintLabel = new System.Windows.Forms.Label();
            qualityHintLabel = new System.Windows.Forms.Label();
            qualityTrack = new System.Windows.Forms.TrackBar();
            headerLabel = new System.Windows.Forms.Label();
            footerLabel = new System.Windows.Forms.Label();
            hintLabel = new System.Windows.Forms.Label();
            rightMarginLabel = new System.Windows.Forms.Label();
            topMarginLabel = new System.Windows.Forms.Label();
            bottomMarginLabel = new System.Windows.Forms.Label();
            dpiLabel = new System.Windows.Forms.Label();
            leftMarginLabel = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            saveDialog = new System.Windows.Forms.SaveFileDialog();
            previewLabel = new System.Windows.Forms.Label();
            optionsGroup = new System.Windows.Forms.GroupBox();
            runProgramCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)copiesUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)heightBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rightMarginUpDown).BeginInit();
            rangeGroup.SuspendLayout();
            qualityGroup.SuspendLayout();
            marginsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)qualityTrack).BeginInit();
            optionsGroup.SuspendLayout();
            SuspendLayout();
            // 
            // paperSizeCombo
            // 
            paperSizeCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(10804);
            paperSizeCombo.FormattingEnabled = ConstantTable.GetInt32(10808) != 0;
            paperSizeCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(10812), ConstantTable.GetInt32(10816));
            paperSizeCombo.Name = StringTable.Get(23761);
            paperSizeCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(10820), ConstantTable.GetInt32(10824));
            paperSizeCombo.TabIndex = ConstantTable.GetInt32(10828);
            toolTip.SetToolTip(paperSizeCombo, StringTable.Get(23786));
            paperSizeCombo.SelectedIndexChanged += FrameRateChanged;
            // 
            // categoryCombo
            // 
            categoryCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(10832);
            categoryCombo.FormattingEnabled = ConstantTable.GetInt32(10836) != 0;
            categoryCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(10840), ConstantTable.GetInt32(10844));
            categoryCombo.Name = StringTable.Get(23841);
            categoryCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(10848), ConstantTable.GetInt32(10852));
            categoryCombo.TabIndex = ConstantTable.GetInt32(10856);
            toolTip.SetToolTip(categoryCombo, StringTable.Get(23874));
            categoryCombo.SelectedIndexChanged += AudioChannelsChanged;
            // 
            // paperSizeLabel
            // 
            paperSizeLabel.AutoSize = ConstantTable.GetInt32(10860) != 0;
            paperSizeLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(10864), ConstantTable.GetInt32(10868));
            paperSizeLabel.Name = StringTable.Get(7090);
            paperSizeLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(10872), ConstantTable.GetInt32(10876));
            paperSizeLabel.TabIndex = ConstantTable.GetInt32(10880);
            paperSizeLabel.Text = StringTable.Get(23915);
            paperSizeLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(10884);
            // 
            // orientationLabel
            // 
            orientationLabel.AutoSize = ConstantTable.GetInt32(10888) != 0;
            orientationLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(10892), ConstantTable.GetInt32(10896));
            orientationLabel.Name = StringTable.Get(9744);
            orientationLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(10900), ConstantTable.GetInt32(10904));
            orientationLabel.TabIndex = ConstantTable.GetInt32(10908);
            orientationLabel.Text = StringTable.Get(23950);
            orientationLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(10912);
            // 
            // marginsLabel
            // 
            marginsLabel.AutoSize = ConstantTable.GetInt32(10916) != 0;
            marginsLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(10920), ConstantTable.GetInt32(10924));
            marginsLabel.Name = StringTable.Get(9774);
            marginsLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(10928), ConstantTable.GetInt32(10932));
            marginsLabel.TabIndex = ConstantTable.GetInt32(10936);
            marginsLabel.Text = StringTable.Get(23981);
            marginsLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(10940);
            // 
            // colorModeCombo
            // 
            colorModeCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(10944);
            colorModeCombo.FormattingEnabled = ConstantTable.GetInt32(10948) != 0;
            colorModeCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(10952), ConstantTable.GetInt32(10956));
            colorModeCombo.Name = StringTable.Get(24018);
            colorModeCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(10960), ConstantTable.GetInt32(10964));
            colorModeCombo.TabIndex = ConstantTable.GetInt32(10968);
            toolTip.SetToolTip(colorModeCombo, StringTable.Get(24043));
            colorModeCombo.SelectedIndexChanged += OnSampleRateChanged;
            // 
            // colorModeLabel
            // 
            colorModeLabel.AutoSize = ConstantTable.GetInt32(10972) != 0;
            colorModeLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(10976), ConstantTable.GetInt32(10980));
            colorModeLabel.Name = StringTable.Get(9696);
            colorModeLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(10984), ConstantTable.GetInt32(10988));
            colorModeLabel.TabIndex = ConstantTable.GetInt32(10992);
            colorModeLabel.Text = StringTable.Get(24092);
            colorModeLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(10996);
            // 
            // modeCombo
            // 
            modeCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(11000);
            modeCombo.FormattingEnabled = ConstantTable.GetInt32(11004) != 0;
            modeCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(11008), ConstantTable.GetInt32(11012));
            modeCombo.Name = StringTable.Get(24135);
            modeCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(11016), ConstantTable.GetInt32(11020));
            modeCombo.TabIndex = ConstantTable.GetInt32(11024);
            toolTip.SetToolTip(modeCombo, StringTable.Get(24166));
            modeCombo.SelectedIndexChanged += AspectChanged;
            // 
            // sourceLabel
            // 
            sourceLabel.AutoSize = ConstantTable.GetInt32(11028) != 0;
            sourceLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11032), ConstantTable.GetInt32(11036));
            sourceLabel.Name = StringTable.Get(9804);
            sourceLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11040), ConstantTable.GetInt32(11044));
            sourceLabel.TabIndex = ConstantTable.GetInt32(11048);
            sourceLabel.Text = StringTable.Get(24233);
            sourceLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11052);
            // 
            // levelCombo
            // 
            levelCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(11056);
            levelCombo.FormattingEnabled = ConstantTable.GetInt32(11060) != 0;
            levelCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(11064), ConstantTable.GetInt32(11068));
            levelCombo.Name = StringTable.Get(24278);
            levelCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(11072), ConstantTable.GetInt32(11076));
            levelCombo.TabIndex = ConstantTable.GetInt32(11080);
            toolTip.SetToolTip(levelCombo, StringTable.Get(24307));
            levelCombo.SelectedIndexChanged += FrameHeightChanged;
            // 
            // scaleLabel
            // 
            scaleLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11084), ConstantTable.GetInt32(11088));
            scaleLabel.Name = StringTable.Get(9832);
            scaleLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11092), ConstantTable.GetInt32(11096));
            scaleLabel.TabIndex = ConstantTable.GetInt32(11100);
            scaleLabel.Text = StringTable.Get(24336);
            // 
            // copiesUpDown
            // 
            copiesUpDown.DecimalPlaces = ConstantTable.GetInt32(11104);
            copiesUpDown.Location = new System.Drawing.Point(ConstantTable.GetInt32(11108), ConstantTable.GetInt32(11112));
            int[] copiesMaximum = new int[ConstantTable.GetInt32(11116)];
            copiesMaximum[ConstantTable.GetInt32(11120)] = ConstantTable.GetInt32(11124);
            copiesUpDown.Maximum = new decimal(copiesMaximum);
            copiesUpDown.Name = StringTable.Get(24395);
            copiesUpDown.Size = new System.Drawing.Size(ConstantTable.GetInt32(11128), ConstantTable.GetInt32(11132));
            copiesUpDown.TabIndex = ConstantTable.GetInt32(11136);
            toolTip.SetToolTip(copiesUpDown, StringTable.Get(24418));
            copiesUpDown.ValueChanged += RatioChanged;
            // 
            // allPagesRadio
            // 
            allPagesRadio.AutoSize = ConstantTable.GetInt32(11140) != 0;
            allPagesRadio.Location = new System.Drawing.Point(ConstantTable.GetInt32(11144), ConstantTable.GetInt32(11148));
            allPagesRadio.Name = StringTable.Get(24523);
            allPagesRadio.Size = new System.Drawing.Size(ConstantTable.GetInt32(11152), ConstantTable.GetInt32(11156));
            allPagesRadio.TabIndex = ConstantTable.GetInt32(11160);
            allPagesRadio.Text = StringTable.Get(24534);
            toolTip.SetToolTip(allPagesRadio, StringTable.Get(24591));
            allPagesRadio.UseVisualStyleBackColor = ConstantTable.GetInt32(11164) != 0;
            allPagesRadio.Visible = ConstantTable.GetInt32(11168) != 0;
            allPagesRadio.CheckedChanged += OnWmvChanged;
            // 
            // selectionRadio
            // 
            selectionRadio.AutoSize = ConstantTable.GetInt32(11172) != 0;
            selectionRadio.Checked = ConstantTable.GetInt32(11176) != 0;
            selectionRadio.Location = new System.Drawing.Point(ConstantTable.GetInt32(11180), ConstantTable.GetInt32(11184));
            selectionRadio.Name = StringTable.Get(24628);
            selectionRadio.Size = new System.Drawing.Size(ConstantTable.GetInt32(11188), ConstantTable.GetInt32(11192));
            selectionRadio.TabIndex = ConstantTable.GetInt32(11196);
            selectionRadio.TabStop = ConstantTable.GetInt32(11200) != 0;
            selectionRadio.Text = StringTable.Get(24639);
            toolTip.SetToolTip(selectionRadio, StringTable.Get(24690));
            selectionRadio.UseVisualStyleBackColor = ConstantTable.GetInt32(11204) != 0;
            selectionRadio.CheckedChanged += OnMp4Changed;
            // 
            // formatCombo
            // 
            formatCombo.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(11208);
            formatCombo.FormattingEnabled = ConstantTable.GetInt32(11212) != 0;
            formatCombo.Location = new System.Drawing.Point(ConstantTable.GetInt32(11216), ConstantTable.GetInt32(11220));
            formatCombo.Name = StringTable.Get(24725);
            formatCombo.Size = new System.Drawing.Size(ConstantTable.GetInt32(11224), ConstantTable.GetInt32(11228));
            formatCombo.TabIndex = ConstantTable.GetInt32(11232);
            toolTip.SetToolTip(formatCombo, StringTable.Get(24746));
            formatCombo.SelectedIndexChanged += PresetChanged;
            // 
            // heightBox
            // 
            int[] heightIncrement = new int[ConstantTable.GetInt32(11236)];
            heightIncrement[ConstantTable.GetInt32(11240)] = ConstantTable.GetInt32(11244);
            heightBox.Increment = new decimal(heightIncrement);
            heightBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(11248), ConstantTable.GetInt32(11252));
            int[] heightMaximum = new int[ConstantTable.GetInt32(11256)];
            heightMaximum[ConstantTable.GetInt32(11260)] = ConstantTable.GetInt32(11264);
            heightBox.Maximum = new decimal(heightMaximum);
            int[] heightMinimum = new int[ConstantTable.GetInt32(11268)];
            heightMinimum[ConstantTable.GetInt32(11272)] = ConstantTable.GetInt32(11276);
            heightBox.Minimum = new decimal(heightMinimum);
            heightBox.Name = StringTable.Get(24803);
            heightBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(11280), ConstantTable.GetInt32(11284));
            heightBox.TabIndex = ConstantTable.GetInt32(11288);
            toolTip.SetToolTip(heightBox, StringTable.Get(24834));
            int[] heightValue = new int[ConstantTable.GetInt32(11292)];
            heightValue[ConstantTable.GetInt32(11296)] = ConstantTable.GetInt32(11300);
            heightBox.Value = new decimal(heightValue);
            heightBox.ValueChanged += OnAudioBitRateChanged;
            // 
            // rightMarginUpDown
            // 
            int[] widthIncrement = new int[ConstantTable.GetInt32(11304)];
            widthIncrement[ConstantTable.GetInt32(11308)] = ConstantTable.GetInt32(11312);
            rightMarginUpDown.Increment = new decimal(widthIncrement);
            rightMarginUpDown.Location = new System.Drawing.Point(ConstantTable.GetInt32(11316), ConstantTable.GetInt32(11320));
            int[] widthMaximum = new int[ConstantTable.GetInt32(11324)];
            widthMaximum[ConstantTable.GetInt32(11328)] = ConstantTable.GetInt32(11332);
            rightMarginUpDown.Maximum = new decimal(widthMaximum);
            int[] widthMinimum = new int[ConstantTable.GetInt32(11336)];
            widthMinimum[ConstantTable.GetInt32(11340)] = ConstantTable.GetInt32(11344);
            rightMarginUpDown.Minimum = new decimal(widthMinimum);
            rightMarginUpDown.Name = StringTable.Get(24899);
            rightMarginUpDown.Size = new System.Drawing.Size(ConstantTable.GetInt32(11348), ConstantTable.GetInt32(11352));
            rightMarginUpDown.TabIndex = ConstantTable.GetInt32(11356);
            toolTip.SetToolTip(rightMarginUpDown, StringTable.Get(24930));
            int[] widthValue = new int[ConstantTable.GetInt32(11360)];
            widthValue[ConstantTable.GetInt32(11364)] = ConstantTable.GetInt32(11368);
            rightMarginUpDown.Value = new decimal(widthValue);
            rightMarginUpDown.ValueChanged += OnVideoBitRateChanged;
            // 
            // rangeLabel
            // 
            rangeLabel.AutoSize = ConstantTable.GetInt32(11372) != 0;
            rangeLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11376), ConstantTable.GetInt32(11380));
            rangeLabel.Name = StringTable.Get(24995);
            rangeLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11384), ConstantTable.GetInt32(11388));
            rangeLabel.TabIndex = ConstantTable.GetInt32(11392);
            rangeLabel.Text = StringTable.Get(25036);
            toolTip.SetToolTip(rangeLabel, StringTable.Get(25055));
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = ConstantTable.GetInt32(11396) != 0;
            titleLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11400), ConstantTable.GetInt32(11404));
            titleLabel.Name = StringTable.Get(25098);
            titleLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11408), ConstantTable.GetInt32(11412));
            titleLabel.TabIndex = ConstantTable.GetInt32(11416);
            titleLabel.Text = StringTable.Get(25139);
            toolTip.SetToolTip(titleLabel, StringTable.Get(25186));
            // 
            // wholeProjectRadio
            // 
            wholeProjectRadio.AutoSize = ConstantTable.GetInt32(11420) != 0;
            wholeProjectRadio.Checked = ConstantTable.GetInt32(11424) != 0;
            wholeProjectRadio.Location = new System.Drawing.Point(ConstantTable.GetInt32(11428), ConstantTable.GetInt32(11432));
            wholeProjectRadio.Name = StringTable.Get(25255);
            wholeProjectRadio.Size = new System.Drawing.Size(ConstantTable.GetInt32(11436), ConstantTable.GetInt32(11440));
            wholeProjectRadio.TabIndex = ConstantTable.GetInt32(11444);
            wholeProjectRadio.TabStop = ConstantTable.GetInt32(11448) != 0;
            wholeProjectRadio.Text = StringTable.Get(25282);
            toolTip.SetToolTip(wholeProjectRadio, StringTable.Get(25325));
            wholeProjectRadio.UseVisualStyleBackColor = ConstantTable.GetInt32(11452) != 0;
            wholeProjectRadio.CheckedChanged += OnWholeProjectChanged;
            // 
            // currentPageRadio
            // 
            currentPageRadio.AutoSize = ConstantTable.GetInt32(11456) != 0;
            currentPageRadio.Location = new System.Drawing.Point(ConstantTable.GetInt32(11460), ConstantTable.GetInt32(11464));
            currentPageRadio.Name = StringTable.Get(25396);
            currentPageRadio.Size = new System.Drawing.Size(ConstantTable.GetInt32(11468), ConstantTable.GetInt32(11472));
            currentPageRadio.TabIndex = ConstantTable.GetInt32(11476);
            currentPageRadio.Text = StringTable.Get(25421);
            toolTip.SetToolTip(currentPageRadio, StringTable.Get(25496));
            currentPageRadio.UseVisualStyleBackColor = ConstantTable.GetInt32(11480) != 0;
            currentPageRadio.CheckedChanged += OnProjectPartChanged;
            // 
            // startCheck
            // 
            startCheck.AutoSize = ConstantTable.GetInt32(11484) != 0;
            startCheck.Location = new System.Drawing.Point(ConstantTable.GetInt32(11488), ConstantTable.GetInt32(11492));
            startCheck.Name = StringTable.Get(25585);
            startCheck.Size = new System.Drawing.Size(ConstantTable.GetInt32(11496), ConstantTable.GetInt32(11500));
            startCheck.TabIndex = ConstantTable.GetInt32(11504);
            startCheck.Text = StringTable.Get(25614);
            toolTip.SetToolTip(startCheck, StringTable.Get(25627));
            startCheck.UseVisualStyleBackColor = ConstantTable.GetInt32(11508) != 0;
            startCheck.CheckedChanged += OnStartChecked;
            // 
            // startTimeBox
            // 
            startTimeBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(11512), ConstantTable.GetInt32(11516));
            startTimeBox.MaxLength = ConstantTable.GetInt32(11520);
            startTimeBox.Name = StringTable.Get(25688);
            startTimeBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(11524), ConstantTable.GetInt32(11528));
            startTimeBox.TabIndex = ConstantTable.GetInt32(11532);
            startTimeBox.Text = StringTable.Get(9022);
            toolTip.SetToolTip(startTimeBox, StringTable.Get(25627));
            startTimeBox.TextChanged += OnStartTextChanged;
            startTimeBox.Leave += OnStartTextLeave;
            // 
            // endTimeBox
            // 
            endTimeBox.Location = new System.Drawing.Point(ConstantTable.GetInt32(11536), ConstantTable.GetInt32(11540));
            endTimeBox.MaxLength = ConstantTable.GetInt32(11544);
            endTimeBox.Name = StringTable.Get(25717);
            endTimeBox.Size = new System.Drawing.Size(ConstantTable.GetInt32(11548), ConstantTable.GetInt32(11552));
            endTimeBox.TabIndex = ConstantTable.GetInt32(11556);
            endTimeBox.Text = StringTable.Get(20537);
            toolTip.SetToolTip(endTimeBox, StringTable.Get(25742));
            endTimeBox.TextChanged += OnEndTextChanged;
            endTimeBox.Leave += OnEndTextLeave;
            // 
            // endCheck
            // 
            endCheck.AutoSize = ConstantTable.GetInt32(11560) != 0;
            endCheck.Location = new System.Drawing.Point(ConstantTable.GetInt32(11564), ConstantTable.GetInt32(11568));
            endCheck.Name = StringTable.Get(25795);
            endCheck.Size = new System.Drawing.Size(ConstantTable.GetInt32(11572), ConstantTable.GetInt32(11576));
            endCheck.TabIndex = ConstantTable.GetInt32(11580);
            endCheck.Text = StringTable.Get(25820);
            toolTip.SetToolTip(endCheck, StringTable.Get(25742));
            endCheck.UseVisualStyleBackColor = ConstantTable.GetInt32(11584) != 0;
            endCheck.CheckedChanged += OnEndChecked;
            // 
            // grayscaleRadio
            // 
            grayscaleRadio.AutoSize = ConstantTable.GetInt32(11588) != 0;
            grayscaleRadio.Location = new System.Drawing.Point(ConstantTable.GetInt32(11592), ConstantTable.GetInt32(11596));
            grayscaleRadio.Name = StringTable.Get(25829);
            grayscaleRadio.Size = new System.Drawing.Size(ConstantTable.GetInt32(11600), ConstantTable.GetInt32(11604));
            grayscaleRadio.TabIndex = ConstantTable.GetInt32(11608);
            grayscaleRadio.Text = StringTable.Get(25842);
            toolTip.SetToolTip(grayscaleRadio, StringTable.Get(24690));
            grayscaleRadio.UseVisualStyleBackColor = ConstantTable.GetInt32(11612) != 0;
            grayscaleRadio.CheckedChanged += OnAviChanged;
            // 
            // rangeGroup
            // 
            rangeGroup.Controls.Add(grayscaleRadio);
            rangeGroup.Controls.Add(allPagesRadio);
            rangeGroup.Controls.Add(selectionRadio);
            rangeGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(11616), ConstantTable.GetInt32(11620));
            rangeGroup.Name = StringTable.Get(25867);
            rangeGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(11624), ConstantTable.GetInt32(11628));
            rangeGroup.TabIndex = ConstantTable.GetInt32(11632);
            rangeGroup.TabStop = ConstantTable.GetInt32(11636) != 0;
            rangeGroup.Text = StringTable.Get(25886);
            // 
            // qualityGroup
            // 
            qualityGroup.Controls.Add(qualityLabel);
            qualityGroup.Controls.Add(rangeLabel);
            qualityGroup.Controls.Add(copiesUpDown);
            qualityGroup.Controls.Add(scaleLabel);
            qualityGroup.Controls.Add(sourceLabel);
            qualityGroup.Controls.Add(levelCombo);
            qualityGroup.Controls.Add(colorModeLabel);
            qualityGroup.Controls.Add(modeCombo);
            qualityGroup.Controls.Add(marginsLabel);
            qualityGroup.Controls.Add(colorModeCombo);
            qualityGroup.Controls.Add(orientationLabel);
            qualityGroup.Controls.Add(paperSizeLabel);
            qualityGroup.Controls.Add(categoryCombo);
            qualityGroup.Controls.Add(paperSizeCombo);
            qualityGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(11640), ConstantTable.GetInt32(11644));
            qualityGroup.Name = StringTable.Get(25909);
            qualityGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(11648), ConstantTable.GetInt32(11652));
            qualityGroup.TabIndex = ConstantTable.GetInt32(11656);
            qualityGroup.TabStop = ConstantTable.GetInt32(11660) != 0;
            qualityGroup.Text = StringTable.Get(25932);
            // 
            // qualityLabel
            // 
            qualityLabel.AutoSize = ConstantTable.GetInt32(11664) != 0;
            qualityLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11668), ConstantTable.GetInt32(11672));
            qualityLabel.Name = StringTable.Get(25981);
            qualityLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11676), ConstantTable.GetInt32(11680));
            qualityLabel.TabIndex = ConstantTable.GetInt32(11684);
            qualityLabel.Text = StringTable.Get(20203);
            // 
            // formatLabel
            // 
            formatLabel.AutoSize = ConstantTable.GetInt32(11688) != 0;
            formatLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11692), (System.Drawing.FontStyle)ConstantTable.GetInt32(11696), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11700), (byte)ConstantTable.GetInt32(11704));
            formatLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11708), ConstantTable.GetInt32(11712));
            formatLabel.Name = StringTable.Get(25994);
            formatLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11716), ConstantTable.GetInt32(11720));
            formatLabel.TabIndex = ConstantTable.GetInt32(11724);
            formatLabel.Text = StringTable.Get(26007);
            formatLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11728);
            // 
            // marginsGroup
            // 
            marginsGroup.Controls.Add(qualityValueLabel);
            marginsGroup.Controls.Add(scaleValueLabel);
            marginsGroup.Controls.Add(rangeHintLabel);
            marginsGroup.Controls.Add(copiesLabel);
            marginsGroup.Controls.Add(sourceHintLabel);
            marginsGroup.Controls.Add(qualityHintLabel);
            marginsGroup.Controls.Add(qualityTrack);
            marginsGroup.Controls.Add(headerLabel);
            marginsGroup.Controls.Add(footerLabel);
            marginsGroup.Controls.Add(titleLabel);
            marginsGroup.Controls.Add(hintLabel);
            marginsGroup.Controls.Add(rightMarginLabel);
            marginsGroup.Controls.Add(topMarginLabel);
            marginsGroup.Controls.Add(bottomMarginLabel);
            marginsGroup.Controls.Add(dpiLabel);
            marginsGroup.Controls.Add(heightBox);
            marginsGroup.Controls.Add(rightMarginUpDown);
            marginsGroup.Controls.Add(leftMarginLabel);
            marginsGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(11732), ConstantTable.GetInt32(11736));
            marginsGroup.Name = StringTable.Get(26050);
            marginsGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(11740), ConstantTable.GetInt32(11744));
            marginsGroup.TabIndex = ConstantTable.GetInt32(11748);
            marginsGroup.TabStop = ConstantTable.GetInt32(11752) != 0;
            marginsGroup.Text = StringTable.Get(26071);
            // 
            // qualityValueLabel
            // 
            qualityValueLabel.AutoSize = ConstantTable.GetInt32(11756) != 0;
            qualityValueLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11760), (System.Drawing.FontStyle)ConstantTable.GetInt32(11764), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11768), (byte)ConstantTable.GetInt32(11772));
            qualityValueLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11776), ConstantTable.GetInt32(11780));
            qualityValueLabel.Name = StringTable.Get(26100);
            qualityValueLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11784), ConstantTable.GetInt32(11788));
            qualityValueLabel.TabIndex = ConstantTable.GetInt32(11792);
            qualityValueLabel.Text = StringTable.Get(26115);
            qualityValueLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11796);
            // 
            // scaleValueLabel
            // 
            scaleValueLabel.AutoSize = ConstantTable.GetInt32(11800) != 0;
            scaleValueLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11804), (System.Drawing.FontStyle)ConstantTable.GetInt32(11808), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11812), (byte)ConstantTable.GetInt32(11816));
            scaleValueLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11820), ConstantTable.GetInt32(11824));
            scaleValueLabel.Name = StringTable.Get(26130);
            scaleValueLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11828), ConstantTable.GetInt32(11832));
            scaleValueLabel.TabIndex = ConstantTable.GetInt32(11836);
            scaleValueLabel.Text = StringTable.Get(26145);
            scaleValueLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11840);
            // 
            // rangeHintLabel
            // 
            rangeHintLabel.AutoSize = ConstantTable.GetInt32(11844) != 0;
            rangeHintLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11848), (System.Drawing.FontStyle)ConstantTable.GetInt32(11852), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11856), (byte)ConstantTable.GetInt32(11860));
            rangeHintLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11864), ConstantTable.GetInt32(11868));
            rangeHintLabel.Name = StringTable.Get(26158);
            rangeHintLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11872), ConstantTable.GetInt32(11876));
            rangeHintLabel.TabIndex = ConstantTable.GetInt32(11880);
            rangeHintLabel.Text = StringTable.Get(26173);
            rangeHintLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11884);
            // 
            // copiesLabel
            // 
            copiesLabel.AutoSize = ConstantTable.GetInt32(11888) != 0;
            copiesLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11892), (System.Drawing.FontStyle)ConstantTable.GetInt32(11896), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11900), (byte)ConstantTable.GetInt32(11904));
            copiesLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11908), ConstantTable.GetInt32(11912));
            copiesLabel.Name = StringTable.Get(26182);
            copiesLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11916), ConstantTable.GetInt32(11920));
            copiesLabel.TabIndex = ConstantTable.GetInt32(11924);
            copiesLabel.Text = StringTable.Get(26197);
            copiesLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11928);
            // 
            // sourceHintLabel
            // 
            sourceHintLabel.AutoSize = ConstantTable.GetInt32(11932) != 0;
            sourceHintLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11936), (System.Drawing.FontStyle)ConstantTable.GetInt32(11940), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11944), (byte)ConstantTable.GetInt32(11948));
            sourceHintLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11952), ConstantTable.GetInt32(11956));
            sourceHintLabel.Name = StringTable.Get(26214);
            sourceHintLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(11960), ConstantTable.GetInt32(11964));
            sourceHintLabel.TabIndex = ConstantTable.GetInt32(11968);
            sourceHintLabel.Text = StringTable.Get(26229);
            sourceHintLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(11972);
            // 
            // qualityHintLabel
            // 
            qualityHintLabel.AutoSize = ConstantTable.GetInt32(11976) != 0;
            qualityHintLabel.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(11980), (System.Drawing.FontStyle)ConstantTable.GetInt32(11984), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(11988), (byte)ConstantTable.GetInt32(11992));
            qualityHintLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(11996), ConstantTable.GetInt32(12000));
            qualityHintLabel.Name = StringTable.Get(26240);
            qualityHintLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12004), ConstantTable.GetInt32(12008));
            qualityHintLabel.TabIndex = ConstantTable.GetInt32(12012);
            qualityHintLabel.Text = StringTable.Get(26255);
            qualityHintLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(12016);
            // 
            // qualityTrack
            // 
            qualityTrack.LargeChange = ConstantTable.GetInt32(12020);
            qualityTrack.Location = new System.Drawing.Point(ConstantTable.GetInt32(12024), ConstantTable.GetInt32(12028));
            qualityTrack.Maximum = ConstantTable.GetInt32(12032);
            qualityTrack.Name = StringTable.Get(26270);
            qualityTrack.Size = new System.Drawing.Size(ConstantTable.GetInt32(12036), ConstantTable.GetInt32(12040));
            qualityTrack.TabIndex = ConstantTable.GetInt32(12044);
            qualityTrack.Value = ConstantTable.GetInt32(12048);
            qualityTrack.ValueChanged += OnQualityScroll;
            // 
            // headerLabel
            // 
            headerLabel.AutoSize = ConstantTable.GetInt32(12052) != 0;
            headerLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12056), ConstantTable.GetInt32(12060));
            headerLabel.Name = StringTable.Get(26289);
            headerLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12064), ConstantTable.GetInt32(12068));
            headerLabel.TabIndex = ConstantTable.GetInt32(12072);
            headerLabel.Text = StringTable.Get(26304);
            // 
            // footerLabel
            // 
            footerLabel.AutoSize = ConstantTable.GetInt32(12076) != 0;
            footerLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12080), ConstantTable.GetInt32(12084));
            footerLabel.Name = StringTable.Get(26317);
            footerLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12088), ConstantTable.GetInt32(12092));
            footerLabel.TabIndex = ConstantTable.GetInt32(12096);
            footerLabel.Text = StringTable.Get(26330);
            // 
            // hintLabel
            // 
            hintLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12100), ConstantTable.GetInt32(12104));
            hintLabel.Name = StringTable.Get(26343);
            hintLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12108), ConstantTable.GetInt32(12112));
            hintLabel.TabIndex = ConstantTable.GetInt32(12116);
            hintLabel.Text = StringTable.Get(26374);
            hintLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(12120);
            // 
            // rightMarginLabel
            // 
            rightMarginLabel.AutoSize = ConstantTable.GetInt32(12124) != 0;
            rightMarginLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12128), ConstantTable.GetInt32(12132));
            rightMarginLabel.Name = StringTable.Get(26403);
            rightMarginLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12136), ConstantTable.GetInt32(12140));
            rightMarginLabel.TabIndex = ConstantTable.GetInt32(12144);
            rightMarginLabel.Text = StringTable.Get(22805);
            // 
            // topMarginLabel
            // 
            topMarginLabel.AutoSize = ConstantTable.GetInt32(12148) != 0;
            topMarginLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12152), ConstantTable.GetInt32(12156));
            topMarginLabel.Name = StringTable.Get(26442);
            topMarginLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12160), ConstantTable.GetInt32(12164));
            topMarginLabel.TabIndex = ConstantTable.GetInt32(12168);
            topMarginLabel.Text = StringTable.Get(22805);
            // 
            // bottomMarginLabel
            // 
            bottomMarginLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12172), ConstantTable.GetInt32(12176));
            bottomMarginLabel.Name = StringTable.Get(26481);
            bottomMarginLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12180), ConstantTable.GetInt32(12184));
            bottomMarginLabel.TabIndex = ConstantTable.GetInt32(12188);
            bottomMarginLabel.Text = StringTable.Get(26512);
            bottomMarginLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(12192);
            // 
            // dpiLabel
            // 
            dpiLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12196), ConstantTable.GetInt32(12200));
            dpiLabel.Name = StringTable.Get(26541);
            dpiLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12204), ConstantTable.GetInt32(12208));
            dpiLabel.TabIndex = ConstantTable.GetInt32(12212);
            dpiLabel.Text = StringTable.Get(26572);
            dpiLabel.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(12216);
            // 
            // leftMarginLabel
            // 
            leftMarginLabel.AutoSize = ConstantTable.GetInt32(12220) != 0;
            leftMarginLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12224), ConstantTable.GetInt32(12228));
            leftMarginLabel.Name = StringTable.Get(26601);
            leftMarginLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12232), ConstantTable.GetInt32(12236));
            leftMarginLabel.TabIndex = ConstantTable.GetInt32(12240);
            leftMarginLabel.Text = StringTable.Get(26622);
            // 
            // okButton
            // 
            okButton.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(12244), (System.Drawing.FontStyle)ConstantTable.GetInt32(12248), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(12252), (byte)ConstantTable.GetInt32(12256));
            okButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(12260), ConstantTable.GetInt32(12264));
            okButton.Name = StringTable.Get(26669);
            okButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(12268), ConstantTable.GetInt32(12272));
            okButton.TabIndex = ConstantTable.GetInt32(12276);
            okButton.Text = StringTable.Get(26688);
            okButton.UseVisualStyleBackColor = ConstantTable.GetInt32(12280) != 0;
            okButton.Click += OnExportClick;
            // 
            // cancelButton
            // 
            cancelButton.Font = new System.Drawing.Font(StringTable.Get(2300), ConstantTable.GetSingle(12284), (System.Drawing.FontStyle)ConstantTable.GetInt32(12288), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(12292), (byte)ConstantTable.GetInt32(12296));
            cancelButton.Location = new System.Drawing.Point(ConstantTable.GetInt32(12300), ConstantTable.GetInt32(12304));
            cancelButton.Name = StringTable.Get(4294);
            cancelButton.Size = new System.Drawing.Size(ConstantTable.GetInt32(12308), ConstantTable.GetInt32(12312));
            cancelButton.TabIndex = ConstantTable.GetInt32(12316);
            cancelButton.Text = StringTable.Get(4313);
            cancelButton.UseVisualStyleBackColor = ConstantTable.GetInt32(12320) != 0;
            cancelButton.Click += OnCancelClick;
            // 
            // previewLabel
            // 
            previewLabel.ForeColor = System.Drawing.Color.Blue;
            previewLabel.Location = new System.Drawing.Point(ConstantTable.GetInt32(12324), ConstantTable.GetInt32(12328));
            previewLabel.Name = StringTable.Get(26723);
            previewLabel.Size = new System.Drawing.Size(ConstantTable.GetInt32(12332), ConstantTable.GetInt32(12336));
            previewLabel.TabIndex = ConstantTable.GetInt32(12340);
            previewLabel.Text = StringTable.Get(26750);
            previewLabel.Click += OnNoteClick;
            // 
            // optionsGroup
            // 
            optionsGroup.Controls.Add(endTimeBox);
            optionsGroup.Controls.Add(endCheck);
            optionsGroup.Controls.Add(startTimeBox);
            optionsGroup.Controls.Add(startCheck);
            optionsGroup.Controls.Add(currentPageRadio);
            optionsGroup.Controls.Add(wholeProjectRadio);
            optionsGroup.Location = new System.Drawing.Point(ConstantTable.GetInt32(12344), ConstantTable.GetInt32(12348));
            optionsGroup.Name = StringTable.Get(27118);
            optionsGroup.Size = new System.Drawing.Size(ConstantTable.GetInt32(12352), ConstantTable.GetInt32(12356));
            optionsGroup.TabIndex = ConstantTable.GetInt32(12360);
            optionsGroup.TabStop = ConstantTable.GetInt32(12364) != 0;
            optionsGroup.Text = StringTable.Get(27139);
            // 
            // runProgramCheck
            // 
            runProgramCheck.AutoSize = ConstantTable.GetInt32(12368) != 0;
            runProgramCheck.Location = new System.Drawing.Point(ConstantTable.GetInt32(12372), ConstantTable.GetInt32(12376));
            runProgramCheck.Name = StringTable.Get(27166);
            runProgramCheck.Size = new System.Drawing.Size(ConstantTable.GetInt32(12380), ConstantTable.GetInt32(12384));
            runProgramCheck.TabIndex = ConstantTable.GetInt32(12388);
            runProgramCheck.Text = StringTable.Get(27185);
            runProgramCheck.UseVisualStyleBackColor = ConstantTable.GetInt32(12392) != 0;
            runProgramCheck.CheckedChanged += OnRunProgramToggled;
            // 
            // ExportDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(12396), ConstantTable.GetSingle(12400));
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(12404);
            ClientSize = new System.Drawing.Size(ConstantTable.GetInt32(12408), ConstantTable.GetInt32(12412));
            Controls.Add(runProgramCheck);
            Controls.Add(optionsGroup);
            Controls.Add(previewLabel);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(marginsGroup);
            Controls.Add(formatLabel);
            Controls.Add(formatCombo);
            Controls.Add(qualityGroup);
            Controls.Add(rangeGroup);
            FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt32(12416);
            HelpButton = ConstantTable.GetInt32(12420) != 0;
            MaximizeBox = ConstantTable.GetInt32(12424) != 0;
            MinimizeBox = ConstantTable.GetInt32(12428) != 0;
            Name = StringTable.Get(27254);
            ShowIcon = ConstantTable.GetInt32(12432) != 0;
            ShowInTaskbar = ConstantTable.GetInt32(12436) != 0;
            StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt32(12440);
            Text = StringTable.Get(26688);
            HelpButtonClicked += OnHelpButtonClicked;
            Load += OnDialogLoad;
            ((System.ComponentModel.ISupportInitialize)copiesUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)heightBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)rightMarginUpDown).EndInit();
            rangeGroup.ResumeLayout(ConstantTable.GetInt32(12444) != 0);
            rangeGroup.PerformLayout();
            qualityGroup.ResumeLayout(ConstantTable.GetInt32(12448) != 0);
            qualityGroup.PerformLayout();
            marginsGroup.ResumeLayout(ConstantTable.GetInt32(12452) != 0);
            marginsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)qualityTrack).EndInit();
            optionsGroup.ResumeLayout(ConstantTable.GetInt32(12456) != 0);
            optionsGroup.PerformLayout();
            ResumeLayout(ConstantTable.GetInt32(12460) != 0);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button okButton, cancelButton;
        private System.Windows.Forms.CheckBox endCheck, runProgramCheck, startCheck;
        private System.Windows.Forms.ComboBox categoryCombo, colorModeCombo, formatCombo, levelCombo, modeCombo, paperSizeCombo;
        private System.Windows.Forms.GroupBox marginsGroup, optionsGroup, qualityGroup, rangeGroup;
        private System.Windows.Forms.Label bottomMarginLabel, colorModeLabel, copiesLabel, dpiLabel, footerLabel, formatLabel, headerLabel, hintLabel, leftMarginLabel, marginsLabel, orientationLabel, paperSizeLabel, previewLabel, qualityHintLabel, qualityLabel, qualityValueLabel, rangeHintLabel, rangeLabel, rightMarginLabel, scaleLabel, scaleValueLabel, sourceHintLabel, sourceLabel, titleLabel, topMarginLabel;
        private System.Windows.Forms.NumericUpDown copiesUpDown, heightBox, rightMarginUpDown;
        private System.Windows.Forms.RadioButton allPagesRadio, currentPageRadio, wholeProjectRadio, grayscaleRadio, selectionRadio;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.TextBox endTimeBox, startTimeBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TrackBar qualityTrack;
    }
}
