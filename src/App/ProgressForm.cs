/*
 * Shows a progress window for a running output process and polls it once a second through a timer,
 * displaying elapsed versus total time, a percentage in the title, a progress bar and an estimated
 * remaining time. SetProgress has to be called to set the tracked range, reset the tick counter,
 * start the timer and hand the picture box to the native preview for rendering. When the process
 * stops, the tick handler records the close-at-end choice, may show a done message, and closes the
 * form with OK. Cancelling stops the output handler, and minimizing or restoring this form does
 * the same to the host window.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;


#endregion

namespace App 
{
	/// <summary>
	/// This class shows a form with progress bar.
	/// </summary>
	public class ProgressForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox logoBox;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Label stateLabel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Label remainingTimeLabel;
		/// <summary>
		/// Range bounds are in the same units as OutputHandlerGetTime; rangeLength stays 0 until
		/// SetProgress computes it.
		/// </summary>
		private float rangeStart = 0;
		private float rangeEnd = 100;
		private float rangeLength = 0;
		/// <summary>
		/// Wall-clock milliseconds since the Unix epoch, taken on the first tick and kept as the
		/// start for the average rate.
		/// </summary>
		private double cpuUsageCurrentTickCount = 0;
		/// <summary>
		/// Holds the millisecond timestamp of the last sample, but is briefly reused for a span in
		/// seconds while the estimate is computed.
		/// </summary>
		private double cpuUsageLastTickCount = 0;
		/// <summary>
		/// Elapsed progress at the last sample, briefly reused for the progress made since then.
		/// </summary>
		private float cpuCurrentValueIntervalSize = 0;
		/// <summary>
		/// Counts ticks since SetProgress; the first tick takes baselines and every fifth tick
		/// refreshes the estimate.
		/// </summary>
		private uint timesCpuTimePrinted = 0;
		private bool showDoneMessage = false;
		private MainForm host;
		private System.Windows.Forms.CheckBox closeAtTheEndCheckBox;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ProgressForm(MainForm parent)
		{
			showDoneMessage = true;
			this.host = parent;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This is required in order to paint the background image correctly.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);

			// Set form title
			Text = StringTable.GetString(20494);
		}

		/// <summary>
		/// Sets the time range that this form tracks and prepares the preview area for rendering.
		/// </summary>
		/// <param name="intervalStart">Beginning of the range.</param>
		/// <param name="intervalEnd">End of the range, limited to the project length.</param>
		public void SetProgress(float intervalStart, float intervalEnd)
		{
			rangeStart = intervalStart;
			rangeEnd = intervalEnd;
			
			// Clamps the end to the project length so the percentage can reach 100.
			if (rangeEnd > NativeSettings.ProjectApi.ProjectGetLength(0))
			{
				rangeEnd = NativeSettings.ProjectApi.ProjectGetLength(0);
			}

			// A range below 0.1 lets the tick handler finish as soon as the output stops, even
			// with no progress.
			rangeLength = rangeEnd - rangeStart;

			closeAtTheEndCheckBox.Checked = false;
			timesCpuTimePrinted = 0; // reset the counter
			timer.Enabled = true;
			
			// The native preview draws into logoBox's window handle at its current size.
			NativeSettings.MainPreviewApi.MainPreviewInitForRender(logoBox.Handle, (uint)logoBox.Width, (uint)logoBox.Height);
		}

		/// <summary>
		/// Changes whether a message is shown when the process finishes
		/// </summary>
		public void SetShowDoneMessage(bool newvalue)
		{
			showDoneMessage = newvalue;
		}


		void ProgressForm_Load(object sender, System.EventArgs e)
		{

		}

		void cancelButton_Click(object sender, System.EventArgs e)
		{
			// The timer is stopped first so a tick cannot close the form with OK while the output
			// is being stopped.
			timer.Enabled = false;
			closeAtTheEndCheckBox.Checked = false;
			// Clears the close-after-export flag so cancelling never closes the application.
			NativeSettings.CloseAfterExport = false;
			Cursor = Cursors.WaitCursor;
			NativeSettings.OutputHandlerApi.OutputHandlerStop();
			Cursor = Cursors.Default;
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		void ProgressForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				// A close is questioned only while output is running; answering Yes goes through
				// the same path as the Cancel button.
				if (NativeSettings.OutputHandlerApi.OutputHandlerIsRunning() > 0)
				{
					DialogResult result = System.Windows.Forms.MessageBox.Show(StringTable.GetString(19850), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
					if (result == DialogResult.Yes)
					{
						// The user actually wants to cancel
						cancelButton_Click(null, EventArgs.Empty);
					}
					else
					{
						e.Cancel = true; // don't close yet.
					}
				}
			}

			// Runs even when the close was cancelled above.
			host.restoreIfMinimized();
		}

		private void ProgressForm_Resize(object sender, System.EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				host.minimize();
			}
			else
			{
				host.restoreIfMinimized();
			}
		}		

		/// <summary>
		/// Updates the progress related controls and texts, and closes the form once the output has finished.
		/// </summary>
		void timer_Tick(object sender, System.EventArgs e)
		{
			// Progress made so far, relative to the start of the range.
			float elapsed = NativeSettings.OutputHandlerApi.OutputHandlerGetTime() - rangeStart;

			// The output is not running anymore
			if (NativeSettings.OutputHandlerApi.OutputHandlerIsRunning() == 0)
			{
				// With no progress and a non-empty range, a stopped output is not treated as
				// finished and ticks continue.
				if ((elapsed > 0f) || (rangeLength < 0.1f))
				{
					timer.Enabled = false;
					NativeSettings.CloseAfterExport = closeAtTheEndCheckBox.Checked;
					if (showDoneMessage)
					{
						if (!closeAtTheEndCheckBox.Checked)
						{
							System.Windows.Forms.MessageBox.Show(StringTable.GetString(19905), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					DialogResult = DialogResult.OK;

					// Close automatically
					this.Close();
					return;
				}
			}

			timesCpuTimePrinted += 1;

			// On the first tick only baselines are recorded and a placeholder text is shown.
			if (timesCpuTimePrinted <= 1)
			{
				remainingTimeLabel.Text = StringTable.GetString(19964);
				TimeSpan startDifference = DateTime.UtcNow - new DateTime(1970, 1, 1);
				cpuUsageCurrentTickCount = startDifference.TotalMilliseconds;
				cpuUsageLastTickCount = cpuUsageCurrentTickCount;
				cpuCurrentValueIntervalSize = elapsed;
			}
			else if (timesCpuTimePrinted % 5 == 0)
			{
				TimeSpan manualDifference = DateTime.UtcNow - new DateTime(1970, 1, 1);
				double manualTickCount = manualDifference.TotalMilliseconds;

				// Seconds per unit of progress since the last sample
				cpuUsageLastTickCount = (manualTickCount - cpuUsageLastTickCount) / 1000;
				cpuCurrentValueIntervalSize = elapsed - cpuCurrentValueIntervalSize;
				float currentRate = (float)cpuUsageLastTickCount / cpuCurrentValueIntervalSize;

				// Seconds per unit of progress since the beginning
				cpuUsageLastTickCount = (manualTickCount - cpuUsageCurrentTickCount) / 1000;
				float averageRate = (float)cpuUsageLastTickCount / elapsed;
				currentRate = currentRate * 0.5f + averageRate * 0.5f;

				string remaining = StringTable.GetString(20007);
				// No progress since the last sample divides by zero, giving infinity or NaN; both
				// fail this test, so the default text stays.
				if (currentRate < double.MaxValue)
				{
					try
					{
						// ToInt32 throws OverflowException when the product is out of int range;
						// the catch leaves the estimate blank.
						int timeLeft = System.Convert.ToInt32(currentRate * (rangeLength - elapsed));
						if (timeLeft < 60)
						{
							remaining = timeLeft + StringTable.GetString(20022);
						}
						else
						{
							// ToInt32 rounds to nearest with ties to even, so 150 s becomes 2
							// minutes.
							timeLeft = System.Convert.ToInt32(timeLeft / 60f);
							if (timeLeft < 60)
							{
								remaining = timeLeft + StringTable.GetString(20037);
							}
							else
							{
								timeLeft = System.Convert.ToInt32(timeLeft / 60f);
								remaining = timeLeft + StringTable.GetString(20052);
							}
						}

						// The suffix is added for every value except 1.
						if (timeLeft != 1)
						{
							remaining = remaining + StringTable.GetString(20063);
						}
					}
					catch (Exception)
					{
						remaining = "";
					}
				}

				remainingTimeLabel.Text = StringTable.GetString(20066) + remaining;
				// Restores the millisecond timestamp so the next sample measures from here.
				cpuUsageLastTickCount = manualTickCount;
				cpuCurrentValueIntervalSize = elapsed;
			}
				
			// A zero rangeLength gives NaN or infinity here; NaN clamps to 0 and infinity to 100.
			float allSpeed = elapsed * 100f / rangeLength;
			if (allSpeed < 0 || float.IsNaN(allSpeed))
			{
				allSpeed = 0;
			}
			else if (allSpeed > 100)
			{
				allSpeed = 100;
			}

			if (allSpeed >= 100)
			{
				stateLabel.Text = StringTable.GetString(20077);
				this.Text = StringTable.GetString(20104);
			}
			else
			{
				stateLabel.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(elapsed) + StringTable.GetString(20179) + NativeSettings.TimeConvertApi.TimeSecondsToString(rangeLength);
				string allPerc = string.Format(StringTable.GetString(20188), allSpeed) + StringTable.GetString(20203);
				this.Text = StringTable.GetString(20206) + allPerc + StringTable.GetString(17961);
			}

			//  update the progress bar
			int outPut = System.Convert.ToInt32(allSpeed);
				
			// Clamps to the bar's own limits so setting Value cannot throw.
			if (outPut < progressBar.Minimum)
			{
				outPut = progressBar.Minimum;
			}
			else if (outPut > progressBar.Maximum)
			{
				outPut = progressBar.Maximum;
			}
				
			progressBar.Value = outPut;
		}
		/// <summary>
		/// Cleanup
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components owns the timer, so disposing it also stops the ticks.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
			this.logoBox = new System.Windows.Forms.PictureBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.stateLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.remainingTimeLabel = new System.Windows.Forms.Label();
			this.closeAtTheEndCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
			this.SuspendLayout();
			// 
			// logoBox
			// 
			this.logoBox.BackColor = System.Drawing.Color.Black;
			this.logoBox.Location = new System.Drawing.Point(8, 8);
			this.logoBox.Name = "logoBox";
			this.logoBox.Size = new System.Drawing.Size(424, 32);
			this.logoBox.TabIndex = 4;
			this.logoBox.TabStop = false;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(8, 48);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(416, 16);
			this.progressBar.TabIndex = 2;
			// 
			// stateLabel
			// 
			this.stateLabel.AutoSize = true;
			this.stateLabel.Location = new System.Drawing.Point(8, 80);
			this.stateLabel.Name = "stateLabel";
			this.stateLabel.Size = new System.Drawing.Size(192, 16);
			this.stateLabel.TabIndex = 3;
			this.stateLabel.Text = "Recalculating remaining time...";
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(344, 144);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(72, 24);
			this.cancelButton.TabIndex = 0;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// remainingTimeLabel
			// 
			this.remainingTimeLabel.Location = new System.Drawing.Point(8, 104);
			this.remainingTimeLabel.Name = "remainingTimeLabel";
			this.remainingTimeLabel.Size = new System.Drawing.Size(208, 16);
			this.remainingTimeLabel.TabIndex = 4;
			this.remainingTimeLabel.Text = "Remaining time... XX hrs/mins/sec.";
			// 
			// closeAtTheEndCheckBox
			// 
			this.closeAtTheEndCheckBox.AutoSize = true;
			this.closeAtTheEndCheckBox.Location = new System.Drawing.Point(8, 128);
			this.closeAtTheEndCheckBox.Name = "closeAtTheEndCheckBox";
			this.closeAtTheEndCheckBox.Size = new System.Drawing.Size(210, 17);
			this.closeAtTheEndCheckBox.TabIndex = 5;
			this.closeAtTheEndCheckBox.Text = "Close QuickPIP at the end of the process";
			this.closeAtTheEndCheckBox.UseVisualStyleBackColor = true;
			// 
			// ProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 176);
			this.Controls.Add(this.closeAtTheEndCheckBox);
			this.Controls.Add(this.remainingTimeLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.stateLabel);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.logoBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "ProgressForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "QuickPIP installation progress";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
			this.Load += new System.EventHandler(this.ProgressForm_Load);
			this.Resize += new System.EventHandler(this.ProgressForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
