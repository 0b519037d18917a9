/*
 * Handlers for the color editor's controls, each of which updates its own label or state and then
 * calls OnPollTick to refresh the result. The updateDepth counter is shared by several handlers:
 * some code raises it while it changes controls itself, and handlers that check it return early
 * instead of calling OnPollTick. The region, trim and file actions follow one order. They store
 * the control values with SaveControlValues, push the form's structs to the native input API, open
 * a dialog, read the changed struct back if the dialog succeeds, and reload the input.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
namespace App
{
    public partial class ColorEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compares the scroll value with table thresholds. An exact match shows a fixed text, a
        /// value below the lower threshold shows its distance from a table base plus one suffix, a
        /// value above the upper one shows its excess plus another suffix, and anything between
        /// clears the label.
        /// </summary>
        private void OnBalanceChanged(object sender,EventArgs e){if(hueScrollBar.Value==ConstantTable.GetInt(26860))opacityLabel.Text=StringTable.Get(29918);else if(hueScrollBar.Value<ConstantTable.GetInt(26864))opacityLabel.Text=string.Concat(ConstantTable.GetInt(26868)-hueScrollBar.Value,StringTable.Get(33681));else if(hueScrollBar.Value>ConstantTable.GetInt(26872))opacityLabel.Text=string.Concat(hueScrollBar.Value-ConstantTable.GetInt(26876),StringTable.Get(33694));else opacityLabel.Text="";}
        /// <summary>
        /// Refresh repaints the label at once, before OnPollTick does its work.
        /// </summary>
        private void OnRedScrollChanged(object sender,EventArgs e){redValueLabel.Text=string.Concat(redScrollBar.Value,StringTable.Get(20203));redValueLabel.Refresh();OnPollTick();}private void OnBlueScrollChanged(object sender,EventArgs e){blueValueLabel.Text=string.Concat(blueScrollBar.Value,StringTable.Get(20203));blueValueLabel.Refresh();OnPollTick();}
        /// <summary>
        /// The depth label shows blueScrollBar2's value, not hueScrollBar's.
        /// </summary>
        private void OnGreenScrollChanged(object sender,EventArgs e){greenValueLabel.Text=string.Concat(greenScrollBar.Value,StringTable.Get(20203));greenValueLabel.Refresh();OnPollTick();}private void OnHueScrollChanged(object sender,EventArgs e){depthValueLabel.Text=string.Concat(blueScrollBar2.Value,StringTable.Get(42671));depthValueLabel.Refresh();OnPollTick();}
        private void OnAlphaScrollChanged(object sender,EventArgs e){alphaValueLabel.Text=string.Concat(alphaScrollBar.Value,StringTable.Get(20203));alphaValueLabel.Refresh();OnPollTick();}private void OnSwatchRangeChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}
        private void OnPickColorClicked(object sender,EventArgs e)
        {
            // Seeds the shared picker with the current swatch color so the dialog opens on it.
            NativeSettings.ColorPicker.Color=colorSwatch.BackColor;
            // The swatch changes only when the dialog result equals the table value.
            if((int)NativeSettings.ColorPicker.ShowDialog()==ConstantTable.GetInt(26880)){
                colorSwatch.BackColor=NativeSettings.ColorPicker.Color;colorSwatch.Refresh();OnPollTick();
            }
        }
        private void OnGreenUpDownChanged(object sender,EventArgs e){OnPollTick();}private void OnAlphaUpDownChanged(object sender,EventArgs e){OnPollTick();}
        private void OnLeftAlignChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}private void OnCenterAlignChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}private void OnBottomAlignChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}
        private void OnTopAlignChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}private void OnLockRadioChanged(object sender,EventArgs e){SetControlsEnabled();OnPollTick();}
        /// <summary>
        /// Returns while an update is already in progress. Otherwise it raises updateDepth while it
        /// sets lockRadio, so handlers that check the counter see a nested update, and it lowers
        /// the counter before it refreshes.
        /// </summary>
        private void OnLockTicked(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26884))return;updateDepth+=ConstantTable.GetInt(26888);lockRadio.Checked=ConstantTable.GetInt(26892)!=0;updateDepth-=ConstantTable.GetInt(26896);SetControlsEnabled();OnPollTick();}
        private void OnBlueUpDownMouseClick(object sender,System.Windows.Forms.MouseEventArgs e){lockRadio.Checked=ConstantTable.GetInt(26900)!=0;}
        private void OnColorModeChanged(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26904))return;OnPollTick();}
        private void OnMinYChanged(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26908))return;OnPollTick();}private void OnHueUpDownChanged(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26912))return;OnPollTick();}private void OnMaxYChanged(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26916))return;OnPollTick();}
        private void OnMarginLeftChanged(object sender,EventArgs e){if(updateDepth>ConstantTable.GetInt(26920))return;OnPollTick();}
        /// <summary>
        /// CX and CY are the offsets of the range position from the summed pair of inputs. For
        /// example, PosX 1000 with hue 100 and margin 100 gives CX 800. NX and NY scale these by a
        /// table ratio and are added to both inputs of each pair.
        /// </summary>
        private void ZoomIn(object sender,EventArgs e){int CX=channelRange.PosX-(int)(hueUpDown.Value + marginLeftUpDown.Value);int CY=channelRange.PosY-(int)(maxYInput.Value + minYInput.Value);int NX=CX*ConstantTable.GetInt(26924)/ConstantTable.GetInt(26928);int NY=CY*ConstantTable.GetInt(26932)/ConstantTable.GetInt(26936);updateDepth+=ConstantTable.GetInt(26940);NativeSettings.ClampNumericValue(hueUpDown,hueUpDown.Value + NX);NativeSettings.ClampNumericValue(marginLeftUpDown,marginLeftUpDown.Value + NX);NativeSettings.ClampNumericValue(maxYInput,maxYInput.Value + NY);NativeSettings.ClampNumericValue(minYInput,minYInput.Value + NY);updateDepth-=ConstantTable.GetInt(26944);OnPollTick();}
        /// <summary>
        /// The shift comes from the raw position scaled by a table ratio, not from an offset. It is
        /// subtracted from both inputs of each pair, and ClampNumericValue keeps each result within
        /// its control.
        /// </summary>
        private void ZoomOut(object sender,EventArgs e){int V=channelRange.PosX*ConstantTable.GetInt(26948)/ConstantTable.GetInt(26952);int W=channelRange.PosY*ConstantTable.GetInt(26956)/ConstantTable.GetInt(26960);updateDepth+=ConstantTable.GetInt(26964);NativeSettings.ClampNumericValue(hueUpDown,hueUpDown.Value - V);NativeSettings.ClampNumericValue(marginLeftUpDown,marginLeftUpDown.Value - V);NativeSettings.ClampNumericValue(maxYInput,maxYInput.Value - W);NativeSettings.ClampNumericValue(minYInput,minYInput.Value - W);updateDepth-=ConstantTable.GetInt(26968);OnPollTick();}
        private void OnSelectRegionClicked(object sender,EventArgs e)
        {
            // Creates the selector on first use, or again after it was closed and disposed, and
            // makes it owned by this form.
            if(regionSelector==null||regionSelector.IsDisposed){
                regionSelector=new RegionSelectorForm();AddOwnedForm(regionSelector);
            }
            // Pushes the current adjustment to the native side so that the selector starts from
            // the form's edits.
            SaveControlValues();NativeSettings.InputApi.InputSetAdjust(inputId,ref imageHeader);
            regionSelector.Initialize(inputId,atSeconds);DialogResult di=regionSelector.ShowDialog();
            if((int)di==ConstantTable.GetInt(26972)){
                // Copies the native adjustment back into imageHeader only when the returned
                // pointer differs from the table sentinel. Otherwise it shows the last native
                // message, and the input reloads in either case.
                IntPtr B=NativeSettings.InputApi.InputGetAdjust(inputId);if(B != (IntPtr)ConstantTable.GetInt(26976)){imageHeader=(NativeSettings.InputApi.InputAdjust)System.Runtime.InteropServices.Marshal.PtrToStructure(B,typeof(NativeSettings.InputApi.InputAdjust));}else{NativeSettings.MessageApi.MessageDisplayLast();}LoadInput((uint)ConstantTable.GetInt(26980),ConstantTable.GetFloat(26984));
            }
        }
        private void OnReplaceFileClicked(object sender, EventArgs e)
        {
            openFileDialog.Title = StringTable.Get(42674);openFileDialog.Filter = NativeSettings.BuildMediaFileFilter(ConstantTable.GetInt(26988) != 0);openFileDialog.FilterIndex = ConstantTable.GetInt(26992);
            openFileDialog.Multiselect = ConstantTable.GetInt(26996) != 0;
            // Starts in the last folder saved under the settings key and preselects the current
            // name read from channelRange.Text.
            openFileDialog.InitialDirectory = AppStartup.FindExistingFolder(StringTable.Get(1341));openFileDialog.FileName = NativeSettings.ReadNullTerminated(channelRange.Text);
            // Returns early when the dialog result equals the table value or no file name was
            // given.
            if ((int)openFileDialog.ShowDialog() == ConstantTable.GetInt(27000) || openFileDialog.FileName == "")
                return;
            AppStartup.SaveSetting(StringTable.Get(1341), Path.GetDirectoryName(openFileDialog.FileName));
            SaveControlValues();
            // Both structs are sent before InputChange so the new file keeps the current edits.
            NativeSettings.InputApi.InputSetMain(inputId, ref channelRange);
            int iArrayLen = NativeSettings.InputApi.InputSetAdjust(inputId, ref imageHeader);
            // The wait cursor covers only the blocking native change.
            Cursor.Current = Cursors.WaitCursor;
            int status = NativeSettings.InputApi.InputChange(inputId, openFileDialog.FileName);
            Cursor.Current = Cursors.Default;
            // A nonzero status shows the last native message, but the input is still reloaded
            // afterwards.
            if (status != 0)
            {
                NativeSettings.MessageApi.MessageDisplayLast();
            }
            LoadInput(inputId, atSeconds);
        }
        private void OnTrimClicked(object sender, EventArgs e)
        {
            // Created lazily like the region selector, and remade after disposal.
            if (trimDialog == null || trimDialog.IsDisposed)
            {
                trimDialog = new TrimDialog();
                AddOwnedForm(trimDialog);
            }
            // Stores the current state and sends it to the native side so that the trim dialog
            // loads the latest values.
            SaveControlValues();
            NativeSettings.InputApi.InputSetMain(inputId, ref channelRange);
            int iArrayLen = NativeSettings.InputApi.InputSetAdjust(inputId, ref imageHeader);
            trimDialog.LoadState(inputId);
            DialogResult di = trimDialog.ShowDialog();
            if ((int)di == ConstantTable.GetInt(27004))
            {
                // After a successful trim the main info struct is read back into channelRange,
                // because trimming changes the range itself and not the adjustment.
                IntPtr B = NativeSettings.InputApi.InputGetMain(inputId);
                if (B != (IntPtr)ConstantTable.GetInt(27008))
                {
                    channelRange = (NativeSettings.InputApi.InputInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(B, typeof(NativeSettings.InputApi.InputInfo));
                }
                else
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
                LoadInput((uint)ConstantTable.GetInt(27012), ConstantTable.GetFloat(27016));
            }
        }
    }
}
