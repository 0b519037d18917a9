/*
 * Event handlers for an export dialog: they copy control values into the dialog's export fields
 * and refresh the preview through UpdatePreview. The value handlers return early while isLoading
 * is set, so filling the controls does not overwrite the fields. The bit-rate and sample-rate
 * handlers also switch formatCombo to one fixed table entry. OnExportClick saves the fields as
 * settings and checks the time range. It then asks for a file, creates the native output handler
 * and shows a ProgressForm, with an OptionsDialog optionally before and after it.
 */
using System;
using System.Windows.Forms;

namespace App {
	public partial class ExportDialog : System.Windows.Forms.Form {

		/// <summary>
		/// Removes every occurrence of one table string from the selected item's text and converts
		/// the rest. If conversion throws, the exception is swallowed and audioSampleRate keeps its
		/// old value, but the format combo and preview still update.
		/// </summary>
		void OnSampleRateChanged(object sender, System.EventArgs e) {
			if( isLoading) return;
			// With no selection, nothing changes and no preview refresh happens.
			object selected = colorModeCombo.SelectedItem;if( selected == null) return;
			string text = selected.ToString();
			text = text.Replace( StringTable.Get( 22859), "");
			try{
				audioSampleRate = System.Convert.ToUInt32( text);
			} catch( System.Exception) {
			}
			formatCombo.SelectedItem = StringTable.Get( 20825);
			UpdatePreview();
		}

		void OnVideoBitRateChanged(object sender, System.EventArgs e) {
			if( isLoading) return;
			// Value is a decimal; the explicit cast drops any fraction. fourthValue is later
			// multiplied by bitsPerKilobit when passed to the output handler.
			fourthValue = (uint)rightMarginUpDown.Value;
			formatCombo.SelectedItem = StringTable.Get( 20825);
			UpdatePreview();
		}

		void OnAudioBitRateChanged(object sender, System.EventArgs e) {
			if( isLoading) return;
			audioKbps = (uint)heightBox.Value;
			formatCombo.SelectedItem = StringTable.Get( 20825);
			UpdatePreview();
		}

		void OnRunProgramToggled(object sender, System.EventArgs e) {
			if( isLoading) return;
			// runProgram holds one of two table values; OnExportClick compares it against other
			// table values to decide whether OptionsDialog is shown.
			if( runProgramCheck.Checked) runProgram = ( uint) ConstantTable.GetInt( 10612);
			else runProgram = ( uint) ConstantTable.GetInt( 10616);
		}

		void OnCancelClick(object sender, System.EventArgs e) {
			// DialogResult is set before Close so the code that called ShowDialog sees this
			// result.
			DialogResult = ( System.Windows.Forms.DialogResult) ConstantTable.GetInt( 10620);
			Close();
		}

		void OnExportClick(object sender, System.EventArgs e) {
			// Every early return below resets the cursor to Default before leaving.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			UpdatePreview();
			// Settings are written before validation and before the file dialog, so they are kept
			// even if the export is abandoned afterwards.
			AppStartup.WriteIntSetting( StringTable.Get( 20560), (int)formatIndex);
			AppStartup.WriteIntSetting( StringTable.Get( 20583), (int)( uint)compressionLevel);
			AppStartup.WriteIntSetting( StringTable.Get( 20608), (int)marginBottom);
			AppStartup.WriteIntSetting( StringTable.Get( 20631), (int)firstValue);
			AppStartup.WriteIntSetting( StringTable.Get( 20650), (int)frameRateX100);
			// ratio is scaled by a table factor and rounded by Convert.ToInt32, which rounds
			// halves to the nearest even integer.
			AppStartup.WriteIntSetting( StringTable.Get( 20679), System.Convert.ToInt32( ratio * ConstantTable.GetFloat( 10624)));
			AppStartup.WriteIntSetting( StringTable.Get( 20706), (int)audioSampleRate);
			AppStartup.WriteIntSetting( StringTable.Get( 20735), (int)( uint)audioChannels);
			AppStartup.WriteIntSetting( StringTable.Get( 20764), (int)fourthValue);
			AppStartup.WriteIntSetting( StringTable.Get( 20783), (int)audioKbps);
			AppStartup.WriteIntSetting( StringTable.Get( 20802), (int)runProgram);
			// These defaults are replaced from the text boxes only when currentPageRadio is
			// checked and the matching check box is set.
			float startTime = ConstantTable.GetFloat( 10628); float endTime = ConstantTable.GetFloat( 10632);
			if( currentPageRadio.Checked)
			{
				if( startCheck.Checked) startTime = NativeSettings.TimeConvertApi.TimeStringToSeconds( startTimeBox.Text);
				if( endCheck.Checked) endTime = NativeSettings.TimeConvertApi.TimeStringToSeconds( endTimeBox.Text);
				// Values under the table threshold are replaced by a table value.
				if( startTime < ConstantTable.GetFloat( 10636)) startTime = ConstantTable.GetFloat( 10640);
				if( endTime < ConstantTable.GetFloat( 10644)) endTime = ConstantTable.GetFloat( 10648);
				// A start at or past the native project length aborts with a message and leaves
				// the dialog open.
				if( startTime >= NativeSettings.ProjectApi.ProjectGetLength( ( uint) ConstantTable.GetInt( 10652)))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.MessageBox.Show( StringTable.Get( 22918), System.Windows.Forms.Application.ProductName, ( System.Windows.Forms.MessageBoxButtons) ConstantTable.GetInt( 10656), ( System.Windows.Forms.MessageBoxIcon) ConstantTable.GetInt( 10660));
					return;
				}
				// A start not before the end also aborts, with the dialog left open.
				if( startTime >= endTime)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.DialogResult dres = System.Windows.Forms.MessageBox.Show( StringTable.Get( 23190),
										System.Windows.Forms.Application.ProductName, ( System.Windows.Forms.MessageBoxButtons) ConstantTable.GetInt( 10664), ( System.Windows.Forms.MessageBoxIcon) ConstantTable.GetInt( 10668));
					return;
				}
			}
			// When HeaderValueB differs from HeaderValueA masked by a table value, an end time
			// above one table value is set to another.
			if( NativeSettings.HeaderValueB != ( NativeSettings.HeaderValueA & ConstantTable.GetInt( 10672)))
				if( endTime > ConstantTable.GetFloat( 10676)) endTime = ConstantTable.GetFloat( 10680);
			saveDialog.Title = StringTable.Get( 23460);  saveDialog.FilterIndex = ConstantTable.GetInt( 10684);
			string ext;
			// formatIndex picks the filter and default extension; any index other than the first
			// two table values takes the last pair.
			if( formatIndex == ConstantTable.GetInt( 10688)) {
				saveDialog.Filter = StringTable.Get( 23493);
				ext = StringTable.Get( 23578);
			} else if( formatIndex == ConstantTable.GetInt( 10692)) {
				saveDialog.Filter = StringTable.Get( 23587);
				ext = StringTable.Get( 23664);
			} else {
				saveDialog.Filter = StringTable.Get( 23673);
				ext = StringTable.Get( 23752);
			}
			saveDialog.DefaultExt = ext;
			// The folder saved under this key is reused here and overwritten with the chosen
			// file's folder after a confirmed save.
			saveDialog.InitialDirectory = AppStartup.FindExistingFolder( StringTable.Get( 3544));
			saveDialog.FileName = string.Concat( document.BaseFileName, ext);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			// A dialog result equal to the table value, or an empty name, ends the export.
			if( saveDialog.ShowDialog() == ( System.Windows.Forms.DialogResult) ConstantTable.GetInt( 10696) || saveDialog.FileName.Length == 0) return;
			AppStartup.SaveSetting( StringTable.Get( 3544), System.IO.Path.GetDirectoryName( saveDialog.FileName));
			// Enabled is set from a table value while the native handler is created and set again
			// from another one right after.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor; this.Enabled = ConstantTable.GetInt( 10700) != 0;
			// The rate is frameRateX100 divided by a table divisor, except that three specific
			// frameRateX100 values take exact table rates instead.
			float framesPerSecond = ( float) frameRateX100 / ConstantTable.GetFloat( 10704);
			if( frameRateX100 == ( uint) ConstantTable.GetInt( 10708)) framesPerSecond = ConstantTable.GetFloat( 10712); else
				if( frameRateX100 == ( uint) ConstantTable.GetInt( 10716)) framesPerSecond = ConstantTable.GetFloat( 10720); else
				if( frameRateX100 == ( uint) ConstantTable.GetInt( 10724)) framesPerSecond = ConstantTable.GetFloat( 10728);
			// A nonzero ret shows the last native message; only ret at or above a table threshold
			// goes on to rendering.
			int ret = NativeSettings.OutputHandlerApi.OutputHandlerCreate( saveDialog.FileName,
				formatIndex,
				frameWidth,
				firstValue,
				framesPerSecond, ratio,
				( uint) audioChannels,
				audioSampleRate, fourthValue * bitsPerKilobit,
				audioKbps, (uint)compressionLevel,
				startTime, endTime );
			this.Enabled = ConstantTable.GetInt( 10732) != 0; if( ret != 0) NativeSettings.MessageApi.MessageDisplayLast();
			if( ret >= ConstantTable.GetInt( 10736)) {
				// These locals carry the choices from the first OptionsDialog so they can be
				// applied to a second one after rendering.
				string ecolog_preset0 = "";
				string ecolog_prog_pname = "";
				string ecolog_prog_args = "";
				string ecolog_prog_wd = "";
				bool ecolog_n_hide = ( ConstantTable.GetInt( 10740) != 0);
				{
					// Closing this dialog with any other result sets runProgram to another table
					// value, which is tested again before and after the progress form.
					if( runProgram > ( uint) ConstantTable.GetInt( 10744)) {
						OptionsDialog useditform = new OptionsDialog( saveDialog.FileName, ConstantTable.GetInt( 10748) != 0);
						this.AddOwnedForm( useditform);
						if( useditform.ShowDialog() == ( System.Windows.Forms.DialogResult) ConstantTable.GetInt( 10752)) {
							ecolog_preset0 = useditform.Preset;
							ecolog_prog_pname = useditform.ProgramPath; ecolog_prog_args = useditform.ProgramArguments;
							ecolog_prog_wd = useditform.WorkingDirectory;
							ecolog_n_hide = useditform.NoHide;
						}
						else runProgram = ( uint) ConstantTable.GetInt( 10756);
						// The owned form is removed and disposed on both paths.
						this.RemoveOwnedForm( useditform);
						useditform.Dispose();
					}
				}
				ProgressForm foundDialog = new ProgressForm( document);
				this.AddOwnedForm( foundDialog);
					foundDialog.SetProgress( startTime, endTime);
					if( runProgram > ( uint) ConstantTable.GetInt( 10760)) foundDialog.SetShowDoneMessage( ConstantTable.GetInt( 10764) != 0); else
						foundDialog.SetShowDoneMessage( ConstantTable.GetInt( 10768) != 0);
					// The progress form runs over the same startTime to endTime range that was
					// passed to the output handler.
					System.Windows.Forms.DialogResult progressResult = foundDialog.ShowDialog();
				this.RemoveOwnedForm( foundDialog);
				foundDialog.Dispose();
				// RenderEnd runs whatever the progress result, before the early return.
				NativeSettings.RenderEnd();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				// This result leaves the export dialog open, without the post-render options.
				if( progressResult == ( System.Windows.Forms.DialogResult) ConstantTable.GetInt( 10772)) return;
				if( runProgram > ( uint) ConstantTable.GetInt( 10776)) {
					OptionsDialog useditform = new OptionsDialog( saveDialog.FileName, ConstantTable.GetInt( 10780) != 0);
					this.AddOwnedForm( useditform);
					useditform.Preset = ecolog_preset0;
					useditform.ProgramPath = ecolog_prog_pname; useditform.ProgramArguments = ecolog_prog_args;
					useditform.WorkingDirectory = ecolog_prog_wd;
					useditform.NoHide = ecolog_n_hide;
					useditform.ApplySettings();
					useditform.ShowDialog();
					this.RemoveOwnedForm( useditform);
					useditform.Dispose();
				}
				// A completed export closes the dialog with a table result.
				DialogResult = ( System.Windows.Forms.DialogResult) ConstantTable.GetInt( 10784);
				Close();
			}
			// Reached when ret is below the threshold, and after Close on success.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		void OnWholeProjectChanged(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnProjectPartChanged(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnWmvChanged(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnStartChecked(object sender, System.EventArgs e) {
			if( isLoading) return;
			// Toggling the start box sets currentPageRadio from a table flag before the preview
			// refresh.
			currentPageRadio.Checked = ( ConstantTable.GetInt( 10788) != 0);UpdatePreview();
		}

		/// <summary>
		/// Text edits are not handled per keystroke; the preview refreshes when the box loses
		/// focus.
		/// </summary>
		void OnStartTextChanged(object sender, System.EventArgs e) {
		}

		void OnEndChecked(object sender, System.EventArgs e) {
			if( isLoading) return;
			currentPageRadio.Checked = ( ConstantTable.GetInt( 10792) != 0);UpdatePreview();
		}

		void OnEndTextChanged(object sender, System.EventArgs e) {
		}

		void OnStartTextLeave(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnEndTextLeave(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnQualityScroll(object sender, System.EventArgs e) {
			// Track position 0 maps to a fixed table flag; other positions are offset by a table
			// amount before the cast to ProjectFlag.
			if( qualityTrack.Value == 0) compressionLevel = ( NativeSettings.ProjectFlag)( uint)ConstantTable.GetInt( 10796); else
				compressionLevel = ( NativeSettings.ProjectFlag)( uint)( qualityTrack.Value - ConstantTable.GetInt( 10800));
			UpdatePreview();
		}

		void OnMp4Changed(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnAviChanged(object sender, System.EventArgs e) {
			UpdatePreview();
		}

		void OnNoteClick(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// The designer components container is disposed only for an explicit dispose, and base
		/// disposal always runs.
		/// </summary>
		protected override void Dispose( bool disposing) {
			if( disposing) {
				if( components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing);
		}
	}
}//App
