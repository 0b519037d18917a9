using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace App
{
	partial class TrimDialog
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrimDialog));
			this.picSquare = new System.Windows.Forms.PictureBox();
			this.grpSquare = new System.Windows.Forms.GroupBox();
			this.butChooseSquare = new System.Windows.Forms.Button();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.butSquareWidthUp = new System.Windows.Forms.Button();
			this.lblSquareSize = new System.Windows.Forms.Label();
			this.txtSquareSize = new System.Windows.Forms.TextBox();
			this.btnTopLeftZero = new System.Windows.Forms.Button();
			this.btnSquareWidthDown = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.trkSquareSize = new System.Windows.Forms.TrackBar();
			this.grpBackColour = new System.Windows.Forms.GroupBox();
			this.butEditor = new System.Windows.Forms.Button();
			this.butWidthUp = new System.Windows.Forms.Button();
			this.lblWidth = new System.Windows.Forms.Label();
			this.txtEnd = new System.Windows.Forms.TextBox();
			this.btnBackWidthDown = new System.Windows.Forms.Button();
			this.btnDroplet = new System.Windows.Forms.Button();
			this.btnLinkSeps = new System.Windows.Forms.Button();
			this.btnBackWidthUp = new System.Windows.Forms.Button();
			this.trkBackWidth = new System.Windows.Forms.TrackBar();
			this.picBackground = new System.Windows.Forms.PictureBox();
			this.lblSize = new System.Windows.Forms.Label();
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.timerSlow = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.picSquare)).BeginInit();
			this.grpSquare.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkSquareSize)).BeginInit();
			this.grpBackColour.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkBackWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
			this.SuspendLayout();
			// 
			// picSquare
			// 
			this.picSquare.BackColor = System.Drawing.Color.Black;
			this.picSquare.Location = new System.Drawing.Point(8, 22);
			this.picSquare.Name = "picSquare";
			this.picSquare.Size = new System.Drawing.Size(240, 135);
			this.picSquare.TabIndex = 0;
			this.picSquare.TabStop = true;
			this.picSquare.Paint += new System.Windows.Forms.PaintEventHandler(this.picSquare_Paint);
			this.picSquare.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
			// 
			// grpSquare
			// 
			this.grpSquare.Controls.Add(this.butChooseSquare);
			this.grpSquare.Controls.Add(this.butSquareWidthUp);
			this.grpSquare.Controls.Add(this.lblSquareSize);
			this.grpSquare.Controls.Add(this.txtSquareSize);
			this.grpSquare.Controls.Add(this.btnTopLeftZero);
			this.grpSquare.Controls.Add(this.btnSquareWidthDown);
			this.grpSquare.Controls.Add(this.btnDown);
			this.grpSquare.Controls.Add(this.btnUp);
			this.grpSquare.Controls.Add(this.trkSquareSize);
			this.grpSquare.Controls.Add(this.picSquare);
			this.grpSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpSquare.Location = new System.Drawing.Point(4, 4);
			this.grpSquare.Name = "grpSquare";
			this.grpSquare.Size = new System.Drawing.Size(256, 256);
			this.grpSquare.TabIndex = 7;
			this.grpSquare.TabStop = false;
			this.grpSquare.Text = "Start";
			// 
			// butChooseSquare
			// 
			this.butChooseSquare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butChooseSquare.ImageKey = "colors22.png";
			this.butChooseSquare.ImageList = this.imageList;
			this.butChooseSquare.Location = new System.Drawing.Point(88, 162);
			this.butChooseSquare.Name = "butChooseSquare";
			this.butChooseSquare.Size = new System.Drawing.Size(38, 26);
			this.butChooseSquare.TabIndex = 11;
			this.butChooseSquare.Text = "-0.1";
			this.toolTip.SetToolTip(this.butChooseSquare, "Start 0.1 s earlier");
			this.butChooseSquare.UseVisualStyleBackColor = true;
			this.butChooseSquare.Click += new System.EventHandler(this.StartMinusTenth_Click);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.White;
			this.imageList.Images.SetKeyName(0, "colors05.png");
			this.imageList.Images.SetKeyName(1, "colors41.png");
			this.imageList.Images.SetKeyName(2, "colors15.png");
			this.imageList.Images.SetKeyName(3, "linkstate1.png");
			this.imageList.Images.SetKeyName(4, "colors43.png");
			this.imageList.Images.SetKeyName(5, "colors22.png");
			// 
			// butSquareWidthUp
			// 
			this.butSquareWidthUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butSquareWidthUp.ImageKey = "colors43.png";
			this.butSquareWidthUp.ImageList = this.imageList;
			this.butSquareWidthUp.Location = new System.Drawing.Point(208, 162);
			this.butSquareWidthUp.Name = "butSquareWidthUp";
			this.butSquareWidthUp.Size = new System.Drawing.Size(38, 26);
			this.butSquareWidthUp.TabIndex = 10;
			this.butSquareWidthUp.Text = "+10";
			this.toolTip.SetToolTip(this.butSquareWidthUp, "Start 10 s later");
			this.butSquareWidthUp.UseVisualStyleBackColor = true;
			this.butSquareWidthUp.Click += new System.EventHandler(this.StartPlusTen_Click);
			// 
			// lblSquareSize
			// 
			this.lblSquareSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSquareSize.Location = new System.Drawing.Point(8, 196);
			this.lblSquareSize.Name = "lblSquareSize";
			this.lblSquareSize.Size = new System.Drawing.Size(76, 17);
			this.lblSquareSize.TabIndex = 9;
			this.lblSquareSize.Text = "Square:";
			this.lblSquareSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSquareSize
			// 
			this.txtSquareSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSquareSize.Location = new System.Drawing.Point(88, 194);
			this.txtSquareSize.MaxLength = 12;
			this.txtSquareSize.Name = "txtSquareSize";
			this.txtSquareSize.Size = new System.Drawing.Size(110, 22);
			this.txtSquareSize.TabIndex = 8;
			this.txtSquareSize.Text = "0";
			this.toolTip.SetToolTip(this.txtSquareSize, "Enter the start time");
			this.txtSquareSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSquareSize_KeyDown);
			this.txtSquareSize.Leave += new System.EventHandler(this.txtSquareSize_Leave);
			// 
			// btnTopLeftZero
			// 
			this.btnTopLeftZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnTopLeftZero.ImageKey = "linkstate1.png";
			this.btnTopLeftZero.ImageList = this.imageList;
			this.btnTopLeftZero.Location = new System.Drawing.Point(8, 162);
			this.btnTopLeftZero.Name = "btnTopLeftZero";
			this.btnTopLeftZero.Size = new System.Drawing.Size(38, 26);
			this.btnTopLeftZero.TabIndex = 7;
			this.btnTopLeftZero.Text = "-10";
			this.toolTip.SetToolTip(this.btnTopLeftZero, "Start 10 s earlier");
			this.btnTopLeftZero.UseVisualStyleBackColor = true;
			this.btnTopLeftZero.Click += new System.EventHandler(this.StartMinusTen_Click);
			// 
			// btnSquareWidthDown
			// 
			this.btnSquareWidthDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSquareWidthDown.ImageKey = "colors41.png";
			this.btnSquareWidthDown.ImageList = this.imageList;
			this.btnSquareWidthDown.Location = new System.Drawing.Point(48, 162);
			this.btnSquareWidthDown.Name = "btnSquareWidthDown";
			this.btnSquareWidthDown.Size = new System.Drawing.Size(38, 26);
			this.btnSquareWidthDown.TabIndex = 6;
			this.btnSquareWidthDown.Text = "-1";
			this.toolTip.SetToolTip(this.btnSquareWidthDown, "Start 1 s earlier");
			this.btnSquareWidthDown.UseVisualStyleBackColor = true;
			this.btnSquareWidthDown.Click += new System.EventHandler(this.StartMinusOne_Click);
			// 
			// btnDown
			// 
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDown.ImageKey = "colors15.png";
			this.btnDown.ImageList = this.imageList;
			this.btnDown.Location = new System.Drawing.Point(168, 162);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(38, 26);
			this.btnDown.TabIndex = 5;
			this.btnDown.Text = "+1";
			this.toolTip.SetToolTip(this.btnDown, "Start 1 s later");
			this.btnDown.UseVisualStyleBackColor = true;
			this.btnDown.Click += new System.EventHandler(this.StartPlusOne_Click);
			// 
			// btnUp
			// 
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUp.ImageKey = "colors05.png";
			this.btnUp.ImageList = this.imageList;
			this.btnUp.Location = new System.Drawing.Point(128, 162);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(38, 26);
			this.btnUp.TabIndex = 4;
			this.btnUp.Text = "+0.1";
			this.toolTip.SetToolTip(this.btnUp, "Start 0.1 s later");
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.StartPlusTenth_Click);
			// 
			// trkSquareSize
			// 
			this.trkSquareSize.AutoSize = false;
			this.trkSquareSize.LargeChange = 10;
			this.trkSquareSize.Location = new System.Drawing.Point(4, 222);
			this.trkSquareSize.Maximum = 1000;
			this.trkSquareSize.Name = "trkSquareSize";
			this.trkSquareSize.Size = new System.Drawing.Size(248, 30);
			this.trkSquareSize.SmallChange = 5;
			this.trkSquareSize.TabIndex = 3;
			this.trkSquareSize.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.toolTip.SetToolTip(this.trkSquareSize, "Drag to set the start");
			this.trkSquareSize.Scroll += new System.EventHandler(this.trkSquareSize_Scroll);
			// 
			// grpBackColour
			// 
			this.grpBackColour.Controls.Add(this.butEditor);
			this.grpBackColour.Controls.Add(this.butWidthUp);
			this.grpBackColour.Controls.Add(this.lblWidth);
			this.grpBackColour.Controls.Add(this.txtEnd);
			this.grpBackColour.Controls.Add(this.btnBackWidthDown);
			this.grpBackColour.Controls.Add(this.btnDroplet);
			this.grpBackColour.Controls.Add(this.btnLinkSeps);
			this.grpBackColour.Controls.Add(this.btnBackWidthUp);
			this.grpBackColour.Controls.Add(this.trkBackWidth);
			this.grpBackColour.Controls.Add(this.picBackground);
			this.grpBackColour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpBackColour.Location = new System.Drawing.Point(264, 4);
			this.grpBackColour.Name = "grpBackColour";
			this.grpBackColour.Size = new System.Drawing.Size(256, 256);
			this.grpBackColour.TabIndex = 8;
			this.grpBackColour.TabStop = false;
			this.grpBackColour.Text = "End";
			// 
			// butEditor
			// 
			this.butEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butEditor.ImageKey = "colors22.png";
			this.butEditor.ImageList = this.imageList;
			this.butEditor.Location = new System.Drawing.Point(88, 162);
			this.butEditor.Name = "butEditor";
			this.butEditor.Size = new System.Drawing.Size(38, 26);
			this.butEditor.TabIndex = 24;
			this.butEditor.Text = "-0.1";
			this.toolTip.SetToolTip(this.butEditor, "End 0.1 s earlier");
			this.butEditor.UseVisualStyleBackColor = true;
			this.butEditor.Click += new System.EventHandler(this.EndMinusTenth_Click);
			// 
			// butWidthUp
			// 
			this.butWidthUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butWidthUp.ImageKey = "colors43.png";
			this.butWidthUp.ImageList = this.imageList;
			this.butWidthUp.Location = new System.Drawing.Point(208, 162);
			this.butWidthUp.Name = "butWidthUp";
			this.butWidthUp.Size = new System.Drawing.Size(38, 26);
			this.butWidthUp.TabIndex = 23;
			this.butWidthUp.Text = "+10";
			this.toolTip.SetToolTip(this.butWidthUp, "End 10 s later");
			this.butWidthUp.UseVisualStyleBackColor = true;
			this.butWidthUp.Click += new System.EventHandler(this.EndPlusTen_Click);
			// 
			// lblWidth
			// 
			this.lblWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWidth.Location = new System.Drawing.Point(8, 196);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new System.Drawing.Size(76, 17);
			this.lblWidth.TabIndex = 22;
			this.lblWidth.Text = "Corner:";
			this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtEnd
			// 
			this.txtEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEnd.Location = new System.Drawing.Point(88, 194);
			this.txtEnd.MaxLength = 12;
			this.txtEnd.Name = "txtEnd";
			this.txtEnd.Size = new System.Drawing.Size(110, 22);
			this.txtEnd.TabIndex = 21;
			this.txtEnd.Text = "0";
			this.toolTip.SetToolTip(this.txtEnd, "Enter the end time");
			this.txtEnd.Leave += new System.EventHandler(this.txtEnd_Leave);
			this.txtEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnd_KeyDown);
			// 
			// btnBackWidthDown
			// 
			this.btnBackWidthDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBackWidthDown.ImageKey = "linkstate1.png";
			this.btnBackWidthDown.ImageList = this.imageList;
			this.btnBackWidthDown.Location = new System.Drawing.Point(8, 162);
			this.btnBackWidthDown.Name = "btnBackWidthDown";
			this.btnBackWidthDown.Size = new System.Drawing.Size(38, 26);
			this.btnBackWidthDown.TabIndex = 20;
			this.btnBackWidthDown.Text = "-10";
			this.toolTip.SetToolTip(this.btnBackWidthDown, "End 10 s earlier");
			this.btnBackWidthDown.UseVisualStyleBackColor = true;
			this.btnBackWidthDown.Click += new System.EventHandler(this.EndMinusTen_Click);
			// 
			// btnDroplet
			// 
			this.btnDroplet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDroplet.ImageKey = "colors41.png";
			this.btnDroplet.ImageList = this.imageList;
			this.btnDroplet.Location = new System.Drawing.Point(48, 162);
			this.btnDroplet.Name = "btnDroplet";
			this.btnDroplet.Size = new System.Drawing.Size(38, 26);
			this.btnDroplet.TabIndex = 19;
			this.btnDroplet.Text = "-1";
			this.toolTip.SetToolTip(this.btnDroplet, "End 1 s earlier");
			this.btnDroplet.UseVisualStyleBackColor = true;
			this.btnDroplet.Click += new System.EventHandler(this.EndMinusOne_Click);
			// 
			// btnLinkSeps
			// 
			this.btnLinkSeps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLinkSeps.ImageKey = "colors15.png";
			this.btnLinkSeps.ImageList = this.imageList;
			this.btnLinkSeps.Location = new System.Drawing.Point(168, 162);
			this.btnLinkSeps.Name = "btnLinkSeps";
			this.btnLinkSeps.Size = new System.Drawing.Size(38, 26);
			this.btnLinkSeps.TabIndex = 18;
			this.btnLinkSeps.Text = "+1";
			this.toolTip.SetToolTip(this.btnLinkSeps, "End 1 s later");
			this.btnLinkSeps.UseVisualStyleBackColor = true;
			this.btnLinkSeps.Click += new System.EventHandler(this.EndPlusOne_Click);
			// 
			// btnBackWidthUp
			// 
			this.btnBackWidthUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBackWidthUp.ImageKey = "colors05.png";
			this.btnBackWidthUp.ImageList = this.imageList;
			this.btnBackWidthUp.Location = new System.Drawing.Point(128, 162);
			this.btnBackWidthUp.Name = "btnBackWidthUp";
			this.btnBackWidthUp.Size = new System.Drawing.Size(38, 26);
			this.btnBackWidthUp.TabIndex = 17;
			this.btnBackWidthUp.Text = "+0.1";
			this.toolTip.SetToolTip(this.btnBackWidthUp, "End 0.1 s later");
			this.btnBackWidthUp.UseVisualStyleBackColor = true;
			this.btnBackWidthUp.Click += new System.EventHandler(this.EndPlusTenth_Click);
			// 
			// trkBackWidth
			// 
			this.trkBackWidth.AutoSize = false;
			this.trkBackWidth.LargeChange = 10;
			this.trkBackWidth.Location = new System.Drawing.Point(4, 222);
			this.trkBackWidth.Maximum = 1000;
			this.trkBackWidth.Name = "trkBackWidth";
			this.trkBackWidth.Size = new System.Drawing.Size(248, 30);
			this.trkBackWidth.SmallChange = 5;
			this.trkBackWidth.TabIndex = 16;
			this.trkBackWidth.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.toolTip.SetToolTip(this.trkBackWidth, "Drag to set the end");
			this.trkBackWidth.Scroll += new System.EventHandler(this.trkBackWidth_Scroll);
			// 
			// picBackground
			// 
			this.picBackground.BackColor = System.Drawing.Color.Black;
			this.picBackground.Location = new System.Drawing.Point(8, 22);
			this.picBackground.Name = "picBackground";
			this.picBackground.Size = new System.Drawing.Size(240, 135);
			this.picBackground.TabIndex = 15;
			this.picBackground.TabStop = true;
			this.picBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.picBackground_Paint);
			this.picBackground.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
			// 
			// lblSize
			// 
			this.lblSize.Location = new System.Drawing.Point(8, 268);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(240, 17);
			this.lblSize.TabIndex = 16;
			this.lblSize.Text = "Size: 0";
			this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butOK
			// 
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butOK.Location = new System.Drawing.Point(372, 266);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(70, 23);
			this.butOK.TabIndex = 17;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			this.butOK.Click += new System.EventHandler(this.butOK_Click);
			// 
			// butCancel
			// 
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Location = new System.Drawing.Point(446, 266);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(70, 23);
			this.butCancel.TabIndex = 18;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
			// 
			// timerSlow
			// 
			this.timerSlow.Enabled = true;
			this.timerSlow.Interval = 2000;
			this.timerSlow.Tick += new System.EventHandler(this.timerSlow_Tick);
			// 
			// TrimDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 296);
			this.Controls.Add(this.butCancel);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.lblSize);
			this.Controls.Add(this.grpBackColour);
			this.Controls.Add(this.grpSquare);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrimDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Config Quick PIP";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.TrimDialog_HelpButtonClicked);
			this.Activated += new System.EventHandler(this.TrimDialog_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TrimDialog_FormClosed);
			this.Load += new System.EventHandler(this.TrimDialog_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TrimDialog_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.picSquare)).EndInit();
			this.grpSquare.ResumeLayout(false);
			this.grpSquare.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkSquareSize)).EndInit();
			this.grpBackColour.ResumeLayout(false);
			this.grpBackColour.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trkBackWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.PictureBox picSquare;
		private System.Windows.Forms.GroupBox grpSquare;
		private System.Windows.Forms.TrackBar trkSquareSize;
		private System.Windows.Forms.Button btnTopLeftZero;
		private System.Windows.Forms.Button btnSquareWidthDown;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.TextBox txtSquareSize;
		private System.Windows.Forms.Label lblSquareSize;
		private System.Windows.Forms.Button butChooseSquare;
		private System.Windows.Forms.Button butSquareWidthUp;
		private System.Windows.Forms.GroupBox grpBackColour;
		private System.Windows.Forms.Button butEditor;
		private System.Windows.Forms.Button butWidthUp;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.TextBox txtEnd;
		private System.Windows.Forms.Button btnBackWidthDown;
		private System.Windows.Forms.Button btnDroplet;
		private System.Windows.Forms.Button btnLinkSeps;
		private System.Windows.Forms.Button btnBackWidthUp;
		private System.Windows.Forms.TrackBar trkBackWidth;
		private System.Windows.Forms.PictureBox picBackground;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Button butOK;
		private System.Windows.Forms.Button butCancel;
		private System.Windows.Forms.Timer timerSlow;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
