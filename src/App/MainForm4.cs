/*
 * Shows a native disk bitmap, identified by the number in qip, and lets the user clear it, import
 * it, export it, or edit it in an external image viewer and load it back. SetObject must be called
 * first, because every native call passes qip. Every action that changes the bitmap then calls
 * updateDisplay. updateDisplay reads the option byte, sets which controls are enabled, releases
 * the old preview and creates a new one. The form owns the preview handle in picHandle and
 * releases it before each replacement and in Dispose. The updating flag keeps the checkbox
 * handlers idle while code sets checkbox values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App
{
	/// <summary>
	/// Form for viewing and editing a PIP disk bitmap.
	/// </summary>
	public class MainForm4 : System.Windows.Forms.Form
	{

		#region Fields

		// PIP disk bitmap
		uint qip;

		/// <summary>
		/// Native preview handle from one of two create calls; zero means no preview is open, which
		/// redrawPreview and closePreview both check.
		/// </summary>
		uint picHandle;
		/// <summary>
		/// True while code sets checkbox states, so their CheckedChanged handlers return instead of
		/// writing options or rebuilding the preview.
		/// </summary>
		bool updating;
		/// <summary>
		/// Set when a preview is created; the timer clears it on its first tick while the form is
		/// visible and draws once.
		/// </summary>
		bool allowDraw;
		bool redrawOnMouseMove;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picDisk;
		private System.Windows.Forms.Button btnResetDisk;
		private System.Windows.Forms.Button btnImportTrack;
		private System.Windows.Forms.Button btnEditImage;
		private System.Windows.Forms.Button btnExportTrack;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.CheckBox chkDD;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.CheckBox chkCheckerboard;
		private System.Windows.Forms.Label lblPIP;

		#endregion

		#region Constructors

		public MainForm4() : base()
		{
			qip = 0;
			picHandle = 0;
			redrawOnMouseMove = false;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Set styles to reduce flicker
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Unchecking the checkerboard under updating keeps its handler from rebuilding the
		/// preview, so the single updateDisplay call at the end creates it once.
		/// </summary>
		public void SetObject(uint qipBmp)
		{
			//Initialize the bitmap pointer.
			qip = qipBmp;
			updating = true;
			chkCheckerboard.Checked = false;
			updating = false;
		
			updateDisplay();
		}
		
		#endregion

		#region Private Methods
		
		private void updateDisplay()
		{
			updating = true;
			
			//Show wait cursor
			Cursor.Current = Cursors.WaitCursor;

			// Get the PIP disk type.
			byte diskType = NativeSettings.DispObjApi.DispObjBitmapGetOptions(qip);
			
			// Allow drawing if the image is not binary.
			bool showImage = true;

			// If type is invalid then set to $CC.
			if ((diskType & 0xF0) > 0xC0)
			{
				// For example 0xD3 masks to 0xD0, which is above 0xC0, so the image controls are
				// disabled; forcing 0xCC makes the next test check chkDD.
				showImage = false;
				diskType = 0xCC;
			}

			// Set the "double density" value to checkbox.
			if ((diskType & 0xF0) == 0xC0)
			{
				// 0xC5 masks to 0xC0 and checks the box; 0x45 masks to 0x40 and clears it. Because
				// updating is true, ChkDD_CheckedChanged does not write this back.
				chkDD.Checked = true;
			}
			else
			{
				chkDD.Checked = false;
			}

			// Disable controls for a binary PIP file.
			btnResetDisk.Enabled = showImage;
			btnEditImage.Enabled = showImage;
			btnExportTrack.Enabled = showImage;
			chkDD.Enabled = showImage;

			// Release the previous preview.
			closePreview();

			// The checkerboard mode is tested before showImage, so it creates a preview even when
			// the type was out of range and the other controls are disabled.
			if (chkCheckerboard.Checked)
			{				
				// Show the track numbers
				lblPIP.Visible = true;
				picDisk.Visible = true;

				// Create a preview of the disk bitmap.
				picHandle = NativeSettings.SimplePreviewApi.SimplePreviewCreateForDispObj(qip, picDisk.Handle, (uint)picDisk.Width, (uint)picDisk.Height, 24);
				allowDraw = true;
				this.redrawOnMouseMove = false;
			}
			else if (showImage)
			{
				// Show the Track numbers
				lblPIP.Visible = true;
				picDisk.Visible = true;

				// Create a simple preview of the disk bitmap.
				picHandle = NativeSettings.DispObjApi.DispObjBitmapSimplePreview(qip, picDisk.Handle, (uint)picDisk.Width, (uint)picDisk.Height);
				// The handle replaces the one closePreview just released; allowDraw lets the next
				// timer tick draw it.
				allowDraw = true;
				this.redrawOnMouseMove = false;
			}
			else
			{
				// No preview is created here, so picHandle stays zero and redrawPreview does
				// nothing.
				picDisk.Visible = false;

				// Hide the track numbers  
				lblPIP.Visible = false;
			}

			updating = false;
			// Restore cursor shape
			Cursor.Current = Cursors.Default;

		}

		/// <summary>
		/// The draw call must match how the handle was created. The checkerboard preview is drawn
		/// with the main preview's current time; the simple preview is redrawn. Toggling the
		/// checkerboard always rebuilds the preview, so the checkbox state matches the handle.
		/// </summary>
		private void redrawPreview()
		{
			if (picHandle == 0)
			{
				return;
			}

			if (chkCheckerboard.Checked)
			{
				NativeSettings.SimplePreviewApi.SimplePreviewDraw(picHandle, NativeSettings.MainPreviewApi.MainPreviewGetTime(), 0U, 0U);
				return;
			}

			NativeSettings.SimplePreviewApi.SimplePreviewRedraw(picHandle);
		}

		/// <summary>
		/// Resetting to zero means later calls, such as updateDisplay followed by Dispose, release
		/// a handle only once.
		/// </summary>
		private void closePreview()
		{
			if (picHandle != 0)
			{
				NativeSettings.SimplePreviewApi.SimplePreviewClose(picHandle);
				picHandle = 0;
			}
		}
		
		#endregion

		#region Eventhandlers

		private void MainForm4_Load(object sender, System.EventArgs e)
		{
		}

		private void MainForm4_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			AppStartup.OpenFile("QuickPIP.chm");
			// Cancelling stops the standard context-help mode after the help file is opened.
			e.Cancel = true;
		}

		private void CmdClose_Click(object sender, System.EventArgs e)
		{
			// The form is only hidden, so picHandle stays open until Dispose.
			this.DialogResult = DialogResult.Cancel;
			this.Hide();
		}

		private void CmdResetDisk_Click(object sender, System.EventArgs e)
		{
            DialogResult resulting = MessageBox.Show("Would you like to erase all data on the disk?", "Reset PIP Disk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
			if (resulting != DialogResult.OK)
			{
				return;
			}

			// Erase all track data.
			if (NativeSettings.DispObjApi.DispObjBitmapClear(qip) != 0)
			{
				// A nonzero result means failure; the last native message is shown, and the
				// display is rebuilt either way.
				NativeSettings.MessageApi.MessageDisplayLast();
			}

			// Redraw track data.
			updateDisplay();
		}

		private void CmdExport_Click(object sender, System.EventArgs e)
		{
			string destFile = "";

			string[] filterTypes = {"Raw piptools style file (*.bin)|*.bin",
									 "MicroPIP file (*.mip)|*.mip",
									 "All Files (*.*)|*.*"
			                       };

			saveFileDialog1.Title = "New PIP File Name";
			// The three description and pattern pairs are joined with bars; FilterIndex is
			// one-based, so 1 preselects the bin entry.
			saveFileDialog1.Filter = filterTypes[0] + "|" + filterTypes[1] + "|" + filterTypes[2];
			saveFileDialog1.FilterIndex = 1;
			saveFileDialog1.DefaultExt = "bin";
			saveFileDialog1.InitialDirectory = AppStartup.FindExistingFolder("LastPIPFolder");
			saveFileDialog1.FileName = "";

			// Exit sub if user canceled.
			DialogResult result = saveFileDialog1.ShowDialog();
			if (result == DialogResult.Cancel || saveFileDialog1.FileName == "")
			{
				return;
			}
			destFile = saveFileDialog1.FileName;

			// Export the PIP disk's track data to the specified binary file.
			Cursor.Current = Cursors.WaitCursor;
			// Export leaves the bitmap unchanged, so no updateDisplay follows. Unlike import, it
			// does not store the folder under LastPIPFolder.
			int resulting2 = NativeSettings.DispObjApi.DispObjBitmapExport(qip, destFile);
			Cursor.Current = Cursors.Default;

			if (resulting2 != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}
		}

		private void CmdImport_Click(object sender, System.EventArgs e)
		{						
			openFileDialog1.Title = "Import PIP File";
			openFileDialog1.Filter = NativeSettings.BuildMediaFileFilter(true);
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.Multiselect = false;
			openFileDialog1.InitialDirectory = AppStartup.FindExistingFolder("LastPIPFolder");
			openFileDialog1.FileName = "";

			// Exit sub if user canceled.
			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.Cancel || openFileDialog1.FileName == "")
			{
				return;
			}
			// Remember the selected source file's directory.
			AppStartup.SaveSetting("LastPIPFolder", System.IO.Path.GetDirectoryName(openFileDialog1.FileName));
			
			// Show wait cursor
			Cursor.Current = Cursors.WaitCursor;

			// Imports the binary file to this PIP disk's track data.
			int resulting2 = NativeSettings.DispObjApi.DispObjBitmapImport(qip, openFileDialog1.FileName);

			// Restore cursor shape
			Cursor.Current = Cursors.Default;
			
			// Errors are reported, but the display is still rebuilt so it shows whatever state the
			// import left.
			if (resulting2 != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}
			
			// Redraw track data.
			updateDisplay();
		}

		/// <summary>
		/// Exports to a fixed temp path, opens that file with the shell's default handler, blocks
		/// until the process exits, then imports the file back and deletes it. The DoEvents calls
		/// let the cursor and the label paint before the thread blocks.
		/// </summary>
		private void CmdEditImage_Click(object sender, System.EventArgs e)
		{
			// Create a temporary tiff file from the current track data.
			string tmpTif = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuickPIP.tif");

			// Show wait cursor
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();

			// Export track data to tif file.
			int resulting = NativeSettings.DispObjApi.DispObjBitmapExport(qip, tmpTif);
			if (resulting != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				// Only nonzero results below 2 abort the edit; for example 1 returns here, while 3
				// shows the message and the viewer still opens.
				if (resulting < 2)
				{
					Cursor.Current = Cursors.Default;
					return;
				}
			}

			// Warning while waiting
			lblMessage.Visible = true;

			// Show wait cursor
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();

			try
			{
				// Runs the default tiff viewer with the tmpTif filename.
				Process proc = new Process();

				proc.StartInfo.UseShellExecute = true;
				proc.StartInfo.FileName = tmpTif;
				proc.StartInfo.Verb = "Open";
				proc.Start();
				proc.WaitForExit();
			}
			// If the viewer could not be started then report the error.
			catch (Exception ex)
			{				
				// Any exception from starting or waiting ends the edit without importing, and the
				// temp file is left in place.
				lblMessage.Visible = false;
				Cursor.Current = Cursors.Default;
				DialogResult resulting3 = MessageBox.Show("View " + tmpTif + "?" + Environment.NewLine + Environment.NewLine + ex.Message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				return;
			}
			
			// Warning while waiting
			lblMessage.Visible = true;

			// Show wait cursor
			Cursor.Current = Cursors.WaitCursor;
			Application.DoEvents();

			// Otherwise when the viewer is closed, import the file back to this PIP disk.
			int resulting2 = NativeSettings.DispObjApi.DispObjBitmapImport(qip, tmpTif);
			// The import result is reported, and deletion and the refresh happen whether or not it
			// succeeded.
			if (resulting2 != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}

			// Delete the tif file after viewing.
			try
			{
				// Errors while deleting are swallowed so the display still refreshes.
				File.Delete(tmpTif);
			}
			catch (Exception)
			{
			}
			
			updateDisplay();
			lblMessage.Visible = false;
			
			// Show normal cursor
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Checking sets the high nibble to C and unchecking clears it: 0x05 checked becomes 0xC5,
		/// and 0xC5 unchecked becomes 0x05. The low nibble is kept.
		/// </summary>
		private void ChkDD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (updating)
			{
				return;
			}

			byte diskType = NativeSettings.DispObjApi.DispObjBitmapGetOptions(qip);
			bool value = chkDD.Checked;

			// If value is true then add $C0 to the type.
			if (value)
			{
				diskType = (byte)(diskType | (byte)0xC0);
			}
			// Else clear the upper 4 bits. (value = false)
			else
			{
				diskType = (byte)(diskType & (byte)0xF);
			}

			int resulting = NativeSettings.DispObjApi.DispObjBitmapSetOptions(qip, diskType);
			if (resulting != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}
			
			// The byte is read again from the bitmap, so the checkbox shows what the native side
			// stored. updateDisplay runs under updating, so setting chkDD does not re-enter this
			// handler.
			updateDisplay();
		}

		private void MainForm4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			redrawPreview();
		}

		private void MainForm4_Activated(object sender, System.EventArgs e)
		{
			redrawPreview();
		}

		/// <summary>
		/// Runs every 100 ms but draws once per new preview and only when the form is visible; a
		/// preview created while hidden waits until the form is shown.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			if (allowDraw)
			{
				if (this.Visible)
				{
					allowDraw = false;
					redrawPreview();
				}
			}
		}

		private void MainForm4_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (redrawOnMouseMove)
			{
				if (this.Visible)
				{
					redrawOnMouseMove = false;
					redrawPreview();
				}
			}
		}

		private void MainForm4_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);

				Cursor.Current = Cursors.WaitCursor;
				// Only the first dropped path is imported; the others are ignored.
				int result = NativeSettings.DispObjApi.DispObjBitmapImport(qip, paths[0]);
				Cursor.Current = Cursors.Default;
				if (result != 0)
				{
					NativeSettings.MessageApi.MessageDisplayLast();
				}

				updateDisplay();
			}
		}

		private void MainForm4_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops get the Copy effect; any other data gets None, so no drop is
			// offered.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = System.Windows.Forms.DragDropEffects.Copy;
			}
			else
			{
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Switching modes needs a new preview, because the two create calls produce handles that
		/// are drawn in different ways.
		/// </summary>
		private void chkCheckerboard_CheckedChanged(object sender, System.EventArgs e)
		{
			if (updating)
			{
				return;
			}
			
			updateDisplay();
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// The native preview is released before the designer components and the base form are
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				closePreview();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.picDisk = new System.Windows.Forms.PictureBox();
			this.btnResetDisk = new System.Windows.Forms.Button();
			this.btnImportTrack = new System.Windows.Forms.Button();
			this.btnEditImage = new System.Windows.Forms.Button();
			this.btnExportTrack = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.chkDD = new System.Windows.Forms.CheckBox();
			this.chkCheckerboard = new System.Windows.Forms.CheckBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.lblMessage = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblPIP = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picDisk)).BeginInit();
			this.SuspendLayout();
			// 
			// picDisk
			// 
			this.picDisk.BackColor = System.Drawing.Color.Black;
			this.picDisk.Location = new System.Drawing.Point(12, 12);
			this.picDisk.Name = "picDisk";
			this.picDisk.Size = new System.Drawing.Size(256, 256);
			this.picDisk.TabIndex = 0;
			this.picDisk.TabStop = false;
			// 
			// btnResetDisk
			// 
			this.btnResetDisk.Location = new System.Drawing.Point(280, 12);
			this.btnResetDisk.Name = "btnResetDisk";
			this.btnResetDisk.Size = new System.Drawing.Size(90, 23);
			this.btnResetDisk.TabIndex = 1;
			this.btnResetDisk.Text = "Reset";
			this.toolTip1.SetToolTip(this.btnResetDisk, "Erase all data on the disk");
			this.btnResetDisk.UseVisualStyleBackColor = true;
			this.btnResetDisk.Click += new System.EventHandler(this.CmdResetDisk_Click);
			// 
			// btnImportTrack
			// 
			this.btnImportTrack.Location = new System.Drawing.Point(280, 41);
			this.btnImportTrack.Name = "btnImportTrack";
			this.btnImportTrack.Size = new System.Drawing.Size(90, 23);
			this.btnImportTrack.TabIndex = 2;
			this.btnImportTrack.Text = "Import...";
			this.toolTip1.SetToolTip(this.btnImportTrack, "Import track data from a PIP file");
			this.btnImportTrack.UseVisualStyleBackColor = true;
			this.btnImportTrack.Click += new System.EventHandler(this.CmdImport_Click);
			// 
			// btnEditImage
			// 
			this.btnEditImage.Location = new System.Drawing.Point(280, 70);
			this.btnEditImage.Name = "btnEditImage";
			this.btnEditImage.Size = new System.Drawing.Size(90, 23);
			this.btnEditImage.TabIndex = 3;
			this.btnEditImage.Text = "Edit Image";
			this.toolTip1.SetToolTip(this.btnEditImage, "Edit the disk image in the default image viewer");
			this.btnEditImage.UseVisualStyleBackColor = true;
			this.btnEditImage.Click += new System.EventHandler(this.CmdEditImage_Click);
			// 
			// btnExportTrack
			// 
			this.btnExportTrack.Location = new System.Drawing.Point(280, 99);
			this.btnExportTrack.Name = "btnExportTrack";
			this.btnExportTrack.Size = new System.Drawing.Size(90, 23);
			this.btnExportTrack.TabIndex = 4;
			this.btnExportTrack.Text = "Export...";
			this.toolTip1.SetToolTip(this.btnExportTrack, "Export track data to a PIP file");
			this.btnExportTrack.UseVisualStyleBackColor = true;
			this.btnExportTrack.Click += new System.EventHandler(this.CmdExport_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(280, 245);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 23);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.CmdClose_Click);
			// 
			// chkDD
			// 
			this.chkDD.AutoSize = true;
			this.chkDD.Location = new System.Drawing.Point(280, 140);
			this.chkDD.Name = "chkDD";
			this.chkDD.Size = new System.Drawing.Size(97, 17);
			this.chkDD.TabIndex = 5;
			this.chkDD.Text = "Double Density";
			this.toolTip1.SetToolTip(this.chkDD, "Set the disk to double density");
			this.chkDD.UseVisualStyleBackColor = true;
			this.chkDD.CheckedChanged += new System.EventHandler(this.ChkDD_CheckedChanged);
			// 
			// chkCheckerboard
			// 
			this.chkCheckerboard.AutoSize = true;
			this.chkCheckerboard.Location = new System.Drawing.Point(280, 163);
			this.chkCheckerboard.Name = "chkCheckerboard";
			this.chkCheckerboard.Size = new System.Drawing.Size(91, 17);
			this.chkCheckerboard.TabIndex = 6;
			this.chkCheckerboard.Text = "Checkerboard";
			this.toolTip1.SetToolTip(this.chkCheckerboard, "Show the disk on a checkerboard background");
			this.chkCheckerboard.UseVisualStyleBackColor = true;
			this.chkCheckerboard.CheckedChanged += new System.EventHandler(this.chkCheckerboard_CheckedChanged);
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Location = new System.Drawing.Point(12, 275);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(358, 20);
			this.lblMessage.TabIndex = 8;
			this.lblMessage.Text = "Close the image viewer to continue.";
			this.lblMessage.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// lblPIP
			// 
			this.lblPIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPIP.Location = new System.Drawing.Point(12, 12);
			this.lblPIP.Name = "lblPIP";
			this.lblPIP.Size = new System.Drawing.Size(256, 256);
			this.lblPIP.TabIndex = 9;
			this.lblPIP.Text = "PIP Disk";
			this.lblPIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MainForm4
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 300);
			this.Controls.Add(this.chkCheckerboard);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.chkDD);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnExportTrack);
			this.Controls.Add(this.btnEditImage);
			this.Controls.Add(this.btnImportTrack);
			this.Controls.Add(this.btnResetDisk);
			this.Controls.Add(this.picDisk);
			this.Controls.Add(this.lblPIP);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm4";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Quick PIP";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainForm4_HelpButtonClicked);
			this.Activated += new System.EventHandler(this.MainForm4_Activated);
			this.Load += new System.EventHandler(this.MainForm4_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm4_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm4_DragEnter);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm4_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainForm4_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.picDisk)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
