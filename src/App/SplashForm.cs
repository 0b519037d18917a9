/*
 * A form that closes on a mouse click or on any key press except one configured key. That key
 * toggles the native main preview: it stops a running preview, or else starts one from the host
 * form's playhead time, frame rate and quality.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public class SplashForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main form passed in at construction; its preview settings are read each time the toggle
		/// key starts a preview.
		/// </summary>
		private MainForm host;

		private System.ComponentModel.IContainer components;

		public SplashForm(MainForm mainForm)
		{
			host = mainForm;
			InitializeComponent();
			this.SetStyle((System.Windows.Forms.ControlStyles)ConstantTable.GetInt(9196), ConstantTable.GetInt(9200) != 0);
			this.SetStyle((System.Windows.Forms.ControlStyles)ConstantTable.GetInt(9204), ConstantTable.GetInt(9208) != 0);
		}

		private void SplashForm_Load(object sender, System.EventArgs e)
		{
		}

		private void SplashForm_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Close();
		}

		private void SplashForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == ConstantTable.GetInt(9132)) {
				uint running = NativeSettings.MainPreviewApi.MainPreviewIsRunning();
				// A value above the table threshold counts as running, so the key press stops
				// playback and returns rather than restarting it.
				if (running > (uint)ConstantTable.GetInt(9136)) {
					NativeSettings.MainPreviewApi.MainPreviewStop();
					return;
				}
				NativeSettings.MainPreviewApi.MainPreviewRun(host.PlayheadTime, host.PreviewFrameRate, host.PreviewQuality);
			}
			else {
				// Any key other than the toggle key dismisses the form.
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base class is disposed whether or not managed components were released.
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetFloat(9140), ConstantTable.GetFloat(9144));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt(9148);
			ClientSize = new System.Drawing.Size(ConstantTable.GetInt(9152), ConstantTable.GetInt(9156));
			ControlBox = ConstantTable.GetInt(9160) != 0;
			FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt(9164);
			MaximizeBox = ConstantTable.GetInt(9168) != 0;
			MinimizeBox = ConstantTable.GetInt(9172) != 0;
			this.Name = StringTable.GetString(19784);
			ShowIcon = ConstantTable.GetInt(9176) != 0;
			ShowInTaskbar = ConstantTable.GetInt(9180) != 0;
			StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt(9184);
			this.Text = StringTable.GetString(19811);
			TopMost = ConstantTable.GetInt(9188) != 0;
			Load += new System.EventHandler(SplashForm_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SplashForm_KeyPress);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(SplashForm_MouseClick);
			this.ResumeLayout(ConstantTable.GetInt(9192) != 0);
		}
	}
}
