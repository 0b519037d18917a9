/*
 * Copies the dialog's control values into the imageHeader structure and pushes it, together with
 * channelRange, to a native input API for inputId. It also handles apply, cancel, help, load setup
 * and the redraw or close of a native preview. Every push calls SaveControlValues first and then
 * InputSetMain and InputSetAdjust, so the native side receives the current control values. The
 * shared updateDepth counter is raised around changes the code makes to controls itself, and
 * several handlers return at once while it exceeds a table threshold. previewHandle is redrawn
 * while open and is closed by FreeHandle on both the apply and cancel paths.
 */
namespace App
{
	public partial class ColorEditorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Nothing is sent to native code here; callers push afterwards. Fields are written in two
		/// independent groups gated by hasAudio and hasVideo, and a group whose flag is false keeps
		/// its previous values. For each radio group, the first checked radio in the listed order
		/// wins, and the final else supplies the value when none is checked.
		/// </summary>
		private void SaveControlValues()
		{
			if (hasAudio)
			{
				imageHeader.Brightness = DecimalToByte.Convert(minimumUpDown.Value);
				// Scroll bar values are cast straight to byte, which in C#'s default unchecked
				// context keeps only the low 8 bits. Numeric inputs go through
				// DecimalToByte.Convert instead.
				imageHeader.Contrast = (byte)hueScrollBar.Value;
				if (italicFontRadio.Checked)
				{
					imageHeader.Saturation = (byte)ConstantTable.GetInt(26596);
				}
				else if (largeFontRadio.Checked)
				{
					imageHeader.Saturation = (byte)ConstantTable.GetInt(26600);
				}
				else if (mediumFontRadio.Checked)
				{
					imageHeader.Saturation = (byte)ConstantTable.GetInt(26604);
				}
				else if (smallFontRadio.Checked)
				{
					imageHeader.Saturation = (byte)ConstantTable.GetInt(26608);
				}
				else
				{
					imageHeader.Saturation = (byte)ConstantTable.GetInt(26612);
				}
			}
			if (hasVideo)
			{
				imageHeader.ChannelGreen = (byte)redScrollBar.Value;
				imageHeader.ChannelBlue = (byte)blueScrollBar.Value;
				imageHeader.ChannelAlpha = (byte)greenScrollBar.Value;
				// Rotation is the only field here cast to short rather than byte.
				imageHeader.Rotation = (short)blueScrollBar2.Value;
				imageHeader.FlipHorizontal = (byte)alphaScrollBar.Value;
				if (showGridCheckBox.Checked)
				{
					imageHeader.Reverse = (byte)ConstantTable.GetInt(26616);
				}
				else
				{
					imageHeader.Reverse = (byte)ConstantTable.GetInt(26620);
				}
				imageHeader.Glow = DecimalToByte.Convert(greenUpDown.Value);
				imageHeader.Shadow = DecimalToByte.Convert(alphaUpDown.Value);
				// Invert, Sharpen and Blur take the swatch's red, green and blue components, each
				// already in 0–255.
				imageHeader.Invert = colorSwatch.BackColor.R;
				imageHeader.Sharpen = colorSwatch.BackColor.G;
				imageHeader.Blur = colorSwatch.BackColor.B;
				// The counter is raised so that any handler reached while the crop inputs are
				// clamped sees it above the threshold and returns early.
				updateDepth += ConstantTable.GetInt(26624);
				// If top plus bottom crop reaches channelRange.PosY, both inputs are clamped to
				// one shared limit. That limit is PosY divided by one table value minus another,
				// replaced by a further table value when it falls below a floor.
				if (maxYInput.Value + minYInput.Value >= channelRange.PosY)
				{
					int verticalLimit = channelRange.PosY / ConstantTable.GetInt(26628) - ConstantTable.GetInt(26632);
					if (verticalLimit < ConstantTable.GetInt(26636))
					{
						verticalLimit = ConstantTable.GetInt(26640);
					}
					NativeSettings.ClampNumericValue(maxYInput, verticalLimit);
					NativeSettings.ClampNumericValue(minYInput, verticalLimit);
				}
				if (hueUpDown.Value + marginLeftUpDown.Value >= channelRange.PosX)
				{
					int horizontalLimit = channelRange.PosX / ConstantTable.GetInt(26644) - ConstantTable.GetInt(26648);
					if (horizontalLimit < ConstantTable.GetInt(26652))
					{
						horizontalLimit = ConstantTable.GetInt(26656);
					}
					NativeSettings.ClampNumericValue(hueUpDown, horizontalLimit);
					NativeSettings.ClampNumericValue(marginLeftUpDown, horizontalLimit);
				}
				updateDepth -= ConstantTable.GetInt(26660);
				// Crop is read only after the clamping above, so it stores the clamped values.
				imageHeader.Crop.Bottom = (int)maxYInput.Value;
				imageHeader.Crop.Top = (int)minYInput.Value;
				imageHeader.Crop.Right = (int)hueUpDown.Value;
				imageHeader.Crop.Left = (int)marginLeftUpDown.Value;
				// With no item selected, the comparisons below run against an empty string.
				string selectedMode = "";
				if (colorModeComboBox.SelectedItem != null)
				{
					selectedMode = colorModeComboBox.SelectedItem.ToString();
				}
				if (selectedMode == StringTable.GetString(34764))
				{
					imageHeader.ChannelRed = (byte)ConstantTable.GetInt(26664);
				}
				else if (selectedMode == StringTable.GetString(34785))
				{
					imageHeader.ChannelRed = (byte)ConstantTable.GetInt(26668);
				}
				else if (selectedMode == StringTable.GetString(34802))
				{
					imageHeader.ChannelRed = (byte)ConstantTable.GetInt(26672);
				}
				else
				{
					imageHeader.ChannelRed = (byte)ConstantTable.GetInt(26676);
				}
				// Only lockRadio takes opacity from the numeric blueUpDown input; the other
				// choices use fixed table floats.
				if (lockRadio.Checked)
				{
					imageHeader.Opacity = (float)blueUpDown.Value;
				}
				else if (centerAlignRadio.Checked)
				{
					imageHeader.Opacity = ConstantTable.GetFloat(26680);
				}
				else if (bottomAlignRadio.Checked)
				{
					imageHeader.Opacity = ConstantTable.GetFloat(26684);
				}
				else if (topAlignRadio.Checked)
				{
					imageHeader.Opacity = ConstantTable.GetFloat(26688);
				}
				else
				{
					imageHeader.Opacity = ConstantTable.GetFloat(26692);
				}
			}
		}
		
		/// <summary>
		/// Runs the same save-and-push sequence as OnPollTick, then calls LoadInput for the same
		/// input and atSeconds, only after both native calls have been made.
		/// </summary>
		private void RefreshSettings()
		{
			SaveControlValues();
			int mainResult = NativeSettings.InputApi.InputSetMain(inputId, ref channelRange);
			int adjustResult = NativeSettings.InputApi.InputSetAdjust(inputId, ref imageHeader);
			LoadInput(inputId, atSeconds);
		}
		
		private void OnPollTick()
		{
			// Skips the tick while another guarded update is running, so SaveControlValues is not
			// re-entered mid-change.
			if (updateDepth > ConstantTable.GetInt(26696))
			{
				return;
			}
			updateDepth += ConstantTable.GetInt(26700);
			SaveControlValues();
			int mainResult = NativeSettings.InputApi.InputSetMain(inputId, ref channelRange);
			int adjustResult = NativeSettings.InputApi.InputSetAdjust(inputId, ref imageHeader);
			if (autoRefreshCheckBox.Checked)
			{
				// isDrawingEnabled changes only when auto-refresh is checked; otherwise it keeps
				// its previous value.
				isDrawingEnabled = ConstantTable.GetInt(26704) != 0;
			}
			updateDepth -= ConstantTable.GetInt(26708);
		}
		
		private void RedrawPreviewIfOpen()
		{
			// Redraws only when previewHandle differs from a table value.
			if (previewHandle != ConstantTable.GetInt(26712))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewRedraw(previewHandle);
			}
		}
		
		/// <summary>
		/// After closing, the handle is overwritten with a table value so the redraw and close
		/// checks compare against it from then on.
		/// </summary>
		private void FreeHandle()
		{
			if (previewHandle != ConstantTable.GetInt(26716))
			{
				NativeSettings.SimplePreviewApi.SimplePreviewClose(previewHandle);
				previewHandle = (uint)ConstantTable.GetInt(26720);
			}
		}
		
		/// <summary>
		/// Every control in previewPanel gets the same Enabled value, chosen by showGridCheckBox.
		/// </summary>
		private void SetControlsEnabled()
		{
			if (updateDepth > ConstantTable.GetInt(26724))
			{
				return;
			}
			updateDepth += ConstantTable.GetInt(26728);
			System.Collections.IEnumerator enumerator = previewPanel.Controls.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					System.Windows.Forms.Control control = (System.Windows.Forms.Control)enumerator.Current;
					if (showGridCheckBox.Checked)
					{
						control.Enabled = ConstantTable.GetInt(26732) != 0;
					}
					else
					{
						control.Enabled = ConstantTable.GetInt(26736) != 0;
					}
				}
			}
			finally
			{
				// Disposing the enumerator in finally releases it even if an Enabled setter
				// throws.
				System.IDisposable disposable = enumerator as System.IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			updateDepth -= ConstantTable.GetInt(26740);
		}
		
		private void OnLoadSetup(object sender, System.EventArgs e)
		{
			// updateDepth is assigned, not incremented, at the start and end of setup, so any
			// earlier count is overwritten.
			updateDepth = ConstantTable.GetInt(26744);
			// WinForms scroll bars let the user reach only Maximum - LargeChange + 1. Setting
			// Maximum to LargeChange minus one table value plus another therefore makes the
			// reachable top equal the second value minus the first plus one.
			hueScrollBar.Maximum = hueScrollBar.LargeChange - ConstantTable.GetInt(26748) + ConstantTable.GetInt(26752);
			redScrollBar.Maximum = redScrollBar.LargeChange - ConstantTable.GetInt(26756) + ConstantTable.GetInt(26760);
			blueScrollBar.Maximum = blueScrollBar.LargeChange - ConstantTable.GetInt(26764) + ConstantTable.GetInt(26768);
			greenScrollBar.Maximum = greenScrollBar.LargeChange - ConstantTable.GetInt(26772) + ConstantTable.GetInt(26776);
			blueScrollBar2.Maximum = blueScrollBar2.LargeChange - ConstantTable.GetInt(26780) + ConstantTable.GetInt(26784);
			alphaScrollBar.Maximum = alphaScrollBar.LargeChange - ConstantTable.GetInt(26788) + ConstantTable.GetInt(26792);
			isPickingColor = ConstantTable.GetInt(26796) != 0;
			updateDepth = ConstantTable.GetInt(26800);
		}
		
		private void OnPaintRefresh(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			RedrawPreviewIfOpen();
		}
		
		private void OnFormActivated(object sender, System.EventArgs e)
		{
			RedrawPreviewIfOpen();
		}
		
		private void OnHelpClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			AppStartup.OpenFile(StringTable.GetString(42624));
			// Cancelling the event stops the form's default handling from following the file open.
			e.Cancel = true;
		}
		
		private void OnApplyClicked(object sender, System.EventArgs e)
		{
			// A rename is attempted only when the text differs from the null-terminated name held
			// in channelRange.
			if (titleTextBox.Text != NativeSettings.ReadNullTerminated(channelRange.Name))
			{
				int renameResult = NativeSettings.InputApi.InputRename(inputId, titleTextBox.Text);
				// On a nonzero result, the title text is selected for editing and the last native
				// message is shown. The handler returns before anything is saved, and the form
				// stays up.
				if (renameResult != 0)
				{
					bool focused = titleTextBox.Focus();
					titleTextBox.SelectAll();
					NativeSettings.MessageApi.MessageDisplayLast();
					return;
				}
				NativeSettings.InputApi.InputInfo inputInfo;
				// The name is read back from the native side and copied into channelRange, so the
				// InputSetMain call below sends that name rather than the old one.
				nint infoPointer = NativeSettings.InputApi.InputGetMain(inputId);
				if (infoPointer == (System.IntPtr)ConstantTable.GetInt(26804))
				{
					NativeSettings.MessageApi.MessageDisplayLast();
					return;
				}
				// PtrToStructure copies the native structure into a managed InputInfo value.
				inputInfo = (NativeSettings.InputApi.InputInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(infoPointer, typeof(NativeSettings.InputApi.InputInfo));
				channelRange.Name = inputInfo.Name;
				// The title is rewritten under a raised counter so guarded handlers ignore this
				// change.
				updateDepth += ConstantTable.GetInt(26808);
				titleTextBox.Text = NativeSettings.ReadNullTerminated(channelRange.Name);
				updateDepth -= ConstantTable.GetInt(26812);
			}
			SaveControlValues();
			int mainResult = NativeSettings.InputApi.InputSetMain(inputId, ref channelRange);
			int adjustResult = NativeSettings.InputApi.InputSetAdjust(inputId, ref imageHeader);
			FreeHandle();
			DialogResult = (System.Windows.Forms.DialogResult)ConstantTable.GetInt(26816);
			// Hide keeps the form instance alive instead of closing it.
			this.Hide();
		}
		
		private void OnCancelClicked(object sender, System.EventArgs e)
		{
			FreeHandle();
			DialogResult = (System.Windows.Forms.DialogResult)ConstantTable.GetInt(26820);
			this.Hide();
		}
		
		private void OnClosedByCancel(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The cancel path runs only for the one close reason given by the table value.
			if ((int)e.CloseReason == ConstantTable.GetInt(26824))
			{
				OnCancelClicked(sender, System.EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Ignored while updateDepth exceeds the threshold. Otherwise minimumUpDown is clamped to
		/// one of two table values, depending on enableCheckBox.
		/// </summary>
		private void OnMuteChanged(object sender, System.EventArgs e)
		{
			if (updateDepth > ConstantTable.GetInt(26828))
			{
				return;
			}
			if (enableCheckBox.Checked)
			{
				NativeSettings.ClampNumericValue(minimumUpDown, new decimal(ConstantTable.GetInt(26832)));
			}
			else
			{
				NativeSettings.ClampNumericValue(minimumUpDown, new decimal(ConstantTable.GetInt(26836)));
			}
		}
		
		private void OnVolumeChanged(object sender, System.EventArgs e)
		{
			// This handler has no early-return check. It raises the counter so that a guarded
			// handler reached through the checkbox change returns early instead of clamping
			// minimumUpDown back.
			updateDepth += ConstantTable.GetInt(26840);
			if (minimumUpDown.Value == new decimal(ConstantTable.GetInt(26844)))
			{
				enableCheckBox.Checked = ConstantTable.GetInt(26848) != 0;
			}
			else
			{
				enableCheckBox.Checked = ConstantTable.GetInt(26852) != 0;
			}
			updateDepth -= ConstantTable.GetInt(26856);
		}
	}
}
