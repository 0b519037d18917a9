/*
 * Edits the start and end times of one native input and writes them back on OK. LoadState copies
 * the input's native record into inputInfo, picks a layout from its Flags and may open two native
 * previews bound to the picture boxes. Buttons, text boxes and sliders change StartTime or
 * Duration and then call UpdateStart or UpdateEnd, which clamp the value, refresh the text, slider
 * and length label, and mark that side's preview dirty. timerSlow redraws only the dirty previews;
 * paint and activation events redraw both. OK or Cancel closes the previews before hiding the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
	public partial class TrimDialog : Form
	{
		private uint inputId;			//Input being edited
		/// <summary>
		/// Managed copy of the native record; every edit changes only this copy until butOK_Click
		/// passes it back to InputSetMain.
		/// </summary>
		private NativeSettings.InputApi.InputInfo inputInfo;					//Input info
		private int updateDepth;				//Nesting depth of value updates
		/// <summary>
		/// Native preview handle; each use first compares it with a ConstantTable value, and
		/// ClosePreviews overwrites it after closing.
		/// </summary>
		private uint startPreview;
		private uint endPreview;
		private bool startPreviewDirty;				//Primary position updated?
		private bool endPreviewDirty;				//Secondary position updated?
		private bool skipSliderUpdate;				//Indicates positions have changed, don't update slider
		/// <summary>
		/// Read only in the constructor and passed unchanged as the last argument of
		/// SimplePreviewDraw.
		/// </summary>
		private uint isTouchDown;
		private bool slidersLocked;				//Sliders disabled until mouse move event
		/// <summary>
		/// Set in LoadState's third branch and passed to both SimplePreviewCreateForInput calls.
		/// </summary>
		private uint previewMode;

		#region Component Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		public TrimDialog()
		{
			inputId = (uint) ConstantTable.GetInt(25092);
			startPreview = (uint) ConstantTable.GetInt(25096);
			endPreview = (uint) ConstantTable.GetInt(25100);
			isTouchDown = (uint) ConstantTable.GetInt(25104);
			slidersLocked = ConstantTable.GetInt(25108) != 0;
			this.InitializeComponent();

			// Both style flags and their on/off states come from ConstantTable and are applied
			// after the controls exist.
			SetStyle((ControlStyles) ConstantTable.GetInt(25112), ConstantTable.GetInt(25116) != 0);
			SetStyle((ControlStyles) ConstantTable.GetInt(25120), ConstantTable.GetInt(25124) != 0);
		}
		#endregion

		public void LoadState(uint id)
		{
			inputId = id;
			updateDepth = ConstantTable.GetInt(23732);

			// Asks the native layer for the input's record; the pointer is checked against a table
			// value before it is dereferenced.
			IntPtr infoPtr = NativeSettings.InputApi.InputGetMain(inputId);

			if (infoPtr.Equals(new IntPtr(ConstantTable.GetInt(23736))))	// Unable to find the input
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				Close();
				return;
			}
			// PtrToStructure copies the record, so later edits do not reach native memory until
			// OK.
			inputInfo = (NativeSettings.InputApi.InputInfo) Marshal.PtrToStructure(infoPtr, typeof(NativeSettings.InputApi.InputInfo));
			Text = string.Concat("Trim ", NativeSettings.ReadNullTerminated(inputInfo.Name));

			// Releases handles left by an earlier LoadState call on this same form before new ones
			// may be created.
			ClosePreviews();

			grpSquare.Visible = ConstantTable.GetInt(23740) != 0;

			startPreview = (uint) ConstantTable.GetInt(23744);
			endPreview = (uint) ConstantTable.GetInt(23748);

			lblSquareSize.Text = "Start:";
			lblWidth.Text = "End:";

			// Three layouts by Flags: the first two only toggle visibility, the second also resets
			// StartTime and labels the end as a duration; only the third creates previews.
			if (inputInfo.Flags == ConstantTable.GetInt(23752))
			{
				picSquare.Visible = ConstantTable.GetInt(23756) != 0;
				picBackground.Visible = ConstantTable.GetInt(23760) != 0;
			}
			else if (inputInfo.Flags == ConstantTable.GetInt(23764))
			{
				grpSquare.Visible = ConstantTable.GetInt(23768) != 0;
				inputInfo.StartTime = ConstantTable.GetFloat(23772);
				lblWidth.Text = "Duration:";
				picSquare.Visible = ConstantTable.GetInt(23776) != 0;
				picBackground.Visible = ConstantTable.GetInt(23780) != 0;
			}
			else
			{
				picSquare.Visible = ConstantTable.GetInt(23784) != 0;
				picBackground.Visible = ConstantTable.GetInt(23788) != 0;
				
				previewMode = (uint) ConstantTable.GetInt(23792);
				// Reading picSquare.Handle creates the window handle if needed, so the native
				// preview draws into the picture box at its current size.
				startPreview = NativeSettings.SimplePreviewApi.SimplePreviewCreateForInput(inputId, picSquare.Handle, (uint) picSquare.Width, (uint) picSquare.Height, (uint) ConstantTable.GetInt(23796), previewMode);
				startPreviewDirty = ConstantTable.GetInt(23800) != 0;
				endPreview = NativeSettings.SimplePreviewApi.SimplePreviewCreateForInput(inputId, picBackground.Handle, (uint) picBackground.Width, (uint) picBackground.Height, (uint) ConstantTable.GetInt(23804), previewMode);
				endPreviewDirty = ConstantTable.GetInt(23808) != 0;
			}

			updateDepth = ConstantTable.GetInt(23812);

			// Start is clamped before end: UpdateStart limits StartTime by the old Duration, then
			// UpdateEnd keeps Duration from falling below it. With Width 100, Start 120 and
			// Duration 150, Start becomes 100 and then Duration becomes 100.
			UpdateStart();
			UpdateEnd();
			slidersLocked = ConstantTable.GetInt(23816) != 0;
		}

		private void UpdateStart()
		{
			// Raising updateDepth makes the Leave and Scroll handlers return early while this
			// method rewrites the controls.
			updateDepth += ConstantTable.GetInt(23820);

			//Verify values
			if (inputInfo.StartTime < ConstantTable.GetFloat(23824))
			{
				// The lower bound wins over the Width check: a value below the minimum is never
				// compared with Width.
				inputInfo.StartTime = ConstantTable.GetFloat(23828);
			}
			else if (inputInfo.StartTime > inputInfo.Width)
			{
				inputInfo.StartTime = inputInfo.Width;
			}

			if (inputInfo.StartTime > inputInfo.Duration)
			{
				inputInfo.StartTime = inputInfo.Duration;
				// Start was pulled back to the end, so skipSliderUpdate is taken from
				// ConstantTable to decide whether the slider moves below.
				skipSliderUpdate = ConstantTable.GetInt(23832) != 0;
			}

			txtSquareSize.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(inputInfo.StartTime);

			if (!skipSliderUpdate)
			{
				int sliderValue;
				if (inputInfo.Width > ConstantTable.GetFloat(23836))
				{
					// Maps seconds onto the 0 to 1000 slider range set in the designer, e.g.
					// StartTime 50 of Width 200 gives 50 / 200 * 1000 = 250.
					sliderValue = (int)(inputInfo.StartTime / inputInfo.Width * trkSquareSize.Maximum);
				}
				else
				{
					// A Width not above the table limit would make the division meaningless, so a
					// fixed table position is used instead.
					sliderValue = ConstantTable.GetInt(23840);
				}

				// Clamped again because TrackBar.Value throws when given a value outside Minimum
				// to Maximum.
				if (sliderValue < trkSquareSize.Minimum)
				{
					sliderValue = trkSquareSize.Minimum;
				}
				else if (sliderValue > trkSquareSize.Maximum)
				{
					sliderValue = trkSquareSize.Maximum;
				}
				
				trkSquareSize.Value = sliderValue;
			}
			else
			{
				// A skipped update consumes the flag, so the next call repositions the slider
				// normally.
				skipSliderUpdate = ConstantTable.GetInt(23844) != 0;
			}

			updateDepth -= ConstantTable.GetInt(23848);

			UpdateLengthLabel();
			// Pending window messages are processed before the preview is flagged for the timer.
			Application.DoEvents();
			startPreviewDirty = ConstantTable.GetInt(23852) != 0;			//Preview reflects entered value
		}

		private void UpdateEnd()
		{
			updateDepth += ConstantTable.GetInt(23856);

			//Verify values
			if (inputInfo.Duration < ConstantTable.GetFloat(23860))
			{
				// Same clamping as UpdateStart, except that Duration is kept at or above StartTime
				// rather than below it.
				inputInfo.Duration = ConstantTable.GetFloat(23864);
			}
			else if (inputInfo.Duration > inputInfo.Width)
			{
				inputInfo.Duration = inputInfo.Width;
			}

			if (inputInfo.Duration < inputInfo.StartTime)
			{
				inputInfo.Duration = inputInfo.StartTime;
				skipSliderUpdate = ConstantTable.GetInt(23868) != 0;
			}

			txtEnd.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(inputInfo.Duration);

			if (!skipSliderUpdate)
			{
				int sliderValue;
				if (inputInfo.Width > ConstantTable.GetFloat(23872))
				{
					sliderValue = (int)(inputInfo.Duration / inputInfo.Width * trkBackWidth.Maximum);
				}
				else
				{
					sliderValue = ConstantTable.GetInt(23876);
				}

				if (sliderValue < trkBackWidth.Minimum)
				{
					sliderValue = trkBackWidth.Minimum;
				}
				else if (sliderValue > trkBackWidth.Maximum)
				{
					sliderValue = trkBackWidth.Maximum;
				}
				
				trkBackWidth.Value = sliderValue;
			}
			else
			{
				skipSliderUpdate = ConstantTable.GetInt(23880) != 0;
			}

			updateDepth -= ConstantTable.GetInt(23884);

			UpdateLengthLabel();
			Application.DoEvents();
			endPreviewDirty = ConstantTable.GetInt(23888) != 0;			//Preview reflects entered value
		}

		private void UpdateLengthLabel()
		{
			// Length is end minus start, e.g. Start 12.5 and Duration 40 give 27.5 seconds,
			// formatted by the native converter.
			lblSize.Text = "Length: " + NativeSettings.TimeConvertApi.TimeSecondsToString(inputInfo.Duration - inputInfo.StartTime);
		}

		/// <summary>
		/// Runs every 2000 ms; a dirty flag is cleared only when the form and that picture box are
		/// visible, so hidden previews stay pending.
		/// </summary>
		private void timerSlow_Tick(object sender, EventArgs e)
		{
			if (startPreviewDirty)
			{
				if (Visible)
				{
					if (picSquare.Visible)
					{
						startPreviewDirty = ConstantTable.GetInt(23892) != 0;

						if ((int) startPreview != ConstantTable.GetInt(23896))
						{
							// Draws the frame at the start time; the end preview is drawn at
							// Duration.
							NativeSettings.SimplePreviewApi.SimplePreviewDraw(startPreview, inputInfo.StartTime, (uint) ConstantTable.GetInt(23900), isTouchDown);
						}
					}
				}
			}

			if (endPreviewDirty)
			{
				if (Visible)
				{
					if (picBackground.Visible)
					{
						endPreviewDirty = ConstantTable.GetInt(23904) != 0;

						if ((int) endPreview != ConstantTable.GetInt(23908))
						{
							NativeSettings.SimplePreviewApi.SimplePreviewDraw(endPreview, inputInfo.Duration, (uint) ConstantTable.GetInt(23912), isTouchDown);
						}
					}
				}
			}
		}

		/// <summary>
		/// Redraws both previews whatever their dirty flags; the paint and activation handlers all
		/// route here.
		/// </summary>
		private void RedrawPreviews()
		{
			if ((int) startPreview != ConstantTable.GetInt(23916))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewRedraw(startPreview);
			}

			if ((int) endPreview != ConstantTable.GetInt(23920))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewRedraw(endPreview);
			}
		}

		/// <summary>
		/// Each handle is closed only when it differs from its table value and is then overwritten,
		/// so a second call does not close the same handle again.
		/// </summary>
		private void ClosePreviews()
		{
			if ((int) endPreview != ConstantTable.GetInt(23924))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewClose(endPreview);
				endPreview = (uint) ConstantTable.GetInt(23928);
			}

			if ((int) startPreview != ConstantTable.GetInt(23932))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewClose(startPreview);
				startPreview = (uint) ConstantTable.GetInt(23936);
			}
		}

		#region Events

		private void TrimDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//Open help
			AppStartup.OpenFile("https://help.example/quickpip/wiki#optional-settings");
			// Cancelling the event stops WinForms from entering its context-help mode after the
			// help file opens.
			e.Cancel = true;
		}

		private void TrimDialog_Load(object sender, EventArgs e)
		{
		}

		private void TrimDialog_Activated(object sender, EventArgs e)
		{
			RedrawPreviews();
		}

		private void picSquare_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RedrawPreviews();
		}

		private void picBackground_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RedrawPreviews();
		}

		/// <summary>
		/// The step handlers only shift the value; UpdateStart does the clamping, so a step past
		/// Width or past the end time is pulled back.
		/// </summary>
		private void StartPlusTenth_Click(object sender, System.EventArgs e)
		{
			inputInfo.StartTime += ConstantTable.GetFloat(23940);
			UpdateStart();
		}

		private void StartPlusOne_Click(object sender, System.EventArgs e)
		{
			inputInfo.StartTime += ConstantTable.GetFloat(23944);
			UpdateStart();
		}

		private void StartPlusTen_Click(object sender, EventArgs e)
		{
			inputInfo.StartTime += ConstantTable.GetFloat(23948);
			UpdateStart();
		}

		private void StartMinusOne_Click(object sender, EventArgs e)
		{
			inputInfo.StartTime -= ConstantTable.GetFloat(23952);
			UpdateStart();
		}

		private void StartMinusTen_Click(object sender, EventArgs e)
		{
			inputInfo.StartTime -= ConstantTable.GetFloat(23956);
			UpdateStart();
		}

		private void StartMinusTenth_Click(object sender, EventArgs e)
		{
			inputInfo.StartTime -= ConstantTable.GetFloat(23960);
			UpdateStart();
		}

		private void EndPlusTenth_Click(object sender, EventArgs e)
		{
			inputInfo.Duration += ConstantTable.GetFloat(23964);
			UpdateEnd();
		}

		private void EndPlusOne_Click(object sender, EventArgs e)
		{
			inputInfo.Duration += ConstantTable.GetFloat(23968);
			UpdateEnd();
		}

		private void EndPlusTen_Click(object sender, EventArgs e)
		{
			inputInfo.Duration += ConstantTable.GetFloat(23972);
			UpdateEnd();
		}

		private void EndMinusOne_Click(object sender, EventArgs e)
		{
			inputInfo.Duration -= ConstantTable.GetFloat(23976);
			UpdateEnd();
		}

		private void EndMinusTen_Click(object sender, EventArgs e)
		{
			inputInfo.Duration -= ConstantTable.GetFloat(23980);
			UpdateEnd();
		}

		private void EndMinusTenth_Click(object sender, EventArgs e)
		{
			inputInfo.Duration -= ConstantTable.GetFloat(23984);
			UpdateEnd();
		}

		private void txtSquareSize_Leave(object sender, EventArgs e)
		{
			if (updateDepth > ConstantTable.GetInt(23988))
				return;

			// Parses the typed time; UpdateStart clamps it and writes the text back in the
			// converter's own format.
			inputInfo.StartTime = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtSquareSize.Text);
			UpdateStart();
		}

		private void txtSquareSize_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Enter / Tab
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
			{
				// Enter or Tab commits the typed value at once, with the key press suppressed
				// according to a table value.
				e.SuppressKeyPress = ConstantTable.GetInt(24004) != 0;
				txtSquareSize_Leave(null, EventArgs.Empty);
			}
		}

		private void txtEnd_Leave(object sender, EventArgs e)
		{
			if (updateDepth > ConstantTable.GetInt(24008))
				return;

			inputInfo.Duration = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtEnd.Text);
			UpdateEnd();
		}

		private void txtEnd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Enter / Tab
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = ConstantTable.GetInt(24024) != 0;
				txtEnd_Leave(null, EventArgs.Empty);
			}
		}

		private void trkSquareSize_Scroll(object sender, EventArgs e)
		{
			if (updateDepth > ConstantTable.GetInt(24028))
				return;

			// Inverse of the mapping in UpdateStart: slider 250 of 1000 with Width 200 gives 250 /
			// 1000 * 200 = 50 seconds.
			inputInfo.StartTime = (float) trkSquareSize.Value / (float) trkSquareSize.Maximum * inputInfo.Width;
			// Set so that UpdateStart leaves the slider where the user dragged it instead of
			// re-rounding it.
			skipSliderUpdate = ConstantTable.GetInt(24032) != 0;
			UpdateStart();
		}

		private void trkBackWidth_Scroll(object sender, EventArgs e)
		{
			if (updateDepth > ConstantTable.GetInt(24036))
				return;

			inputInfo.Duration = (float) trkBackWidth.Value / (float) trkBackWidth.Maximum * inputInfo.Width;
			skipSliderUpdate = ConstantTable.GetInt(24040) != 0;
			UpdateEnd();
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			// On a negative result the native error message is shown and the method returns before
			// the previews are closed.
			int result = NativeSettings.InputApi.InputSetMain(inputId, ref inputInfo);
			if (result < 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}
			
			ClosePreviews();
			
			// Setting DialogResult ends a modal ShowDialog; Hide keeps the form object alive
			// instead of disposing it.
			DialogResult = (DialogResult) ConstantTable.GetInt(24044);		//OK button clicked
			Hide();
		}

		private void butCancel_Click(object sender, EventArgs e)
		{
			ClosePreviews();
			
			DialogResult = (DialogResult) ConstantTable.GetInt(24048);		//Cancel button clicked
			Hide();
		}

		private void TrimDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//Reject changes if form is closed via CTRL+F4, alt+F4 etc
			if ((int) e.CloseReason == ConstantTable.GetInt(24052))
			{
				// Routes the matching close reason through the Cancel path so the previews are
				// released.
				butCancel_Click(sender, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Wired to both picture boxes and the form; the first move while the form is visible
		/// clears slidersLocked and re-runs both updates so the sliders match the values.
		/// </summary>
		private void Control_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Enable sliders
			if (slidersLocked)
			{
				if (Visible)
				{
					slidersLocked = ConstantTable.GetInt(24056) != 0;
					UpdateStart();
					UpdateEnd();
				}
			}
		}

		private void TrimDialog_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RedrawPreviews();
		}

		#endregion
	}
}
