using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
namespace App {
    public partial class ColorEditorForm:Form {
        public void LoadInput(uint inputId,float atSeconds) {
            IntPtr ptr;
            IntPtr ptr2;
            float num;
            int num2;		
            int num3;
            Rectangle workingArea;
            if((int) inputId != ConstantTable.GetInt(26276)) {
                this.inputId = inputId;
                this.atSeconds = atSeconds;
                this.hasAudio = this.hasVideo = (this.hasTimeRange = ConstantTable.GetInt(26280) != 0);
                ptr = NativeSettings.InputApi.InputGetMain(this.inputId);
                // A returned pointer equal to the table constant is treated as a failed read: the
                // last native message is shown and the form closes before any field read from that
                // pointer is used.
                if(ptr == (IntPtr)ConstantTable.GetInt(26284)) {
                    NativeSettings.MessageApi.MessageDisplayLast();
                    Close();
                    return;
                }
                ptr2 = NativeSettings.InputApi.InputGetAdjust(this.inputId);
                if(ptr2 == (IntPtr)ConstantTable.GetInt(26288)) {
                    NativeSettings.MessageApi.MessageDisplayLast();
                    Close();
                    return;
                }
                this.channelRange = (NativeSettings.InputApi.InputInfo) Marshal.PtrToStructure(ptr,typeof(NativeSettings.InputApi.InputInfo));
                this.imageHeader = (NativeSettings.InputApi.InputAdjust) Marshal.PtrToStructure(ptr2,typeof(NativeSettings.InputApi.InputAdjust));
                this.Text = string.Concat(StringTable.Get(42381),NativeSettings.ReadNullTerminated(this.channelRange.Name));
                // FreeHandle is called before previewHandle may be reassigned below, and it runs
                // even when Flags matches none of the three preview kinds.
                this.FreeHandle();
                if(this.channelRange.Flags == ConstantTable.GetInt(26292) || this.channelRange.Flags == ConstantTable.GetInt(26296) || this.channelRange.Flags == ConstantTable.GetInt(26300)) {
                    this.previewHandle = NativeSettings.SimplePreviewApi.SimplePreviewCreateForInput(this.inputId,this.previewPictureBox.Handle,(uint) this.previewPictureBox.Width,(uint) this.previewPictureBox.Height,(uint) ConstantTable.GetInt(26304),(uint) ConstantTable.GetInt(26308));
                }
                this.isDrawingEnabled = (ConstantTable.GetInt(26312) != 0);
                this.awaitingMouseMove = (ConstantTable.GetInt(26316) != 0);
            }
            this.updateDepth = ConstantTable.GetInt(26320);
            UpdateControlStates();
            this.nameLabel.Text = StringTable.Get(42426);
            // Order above the table threshold inserts an extra string between the fixed prefix and
            // the input's Text.
            if(this.channelRange.Order > ConstantTable.GetInt(26324)) {
                this.nameLabel.Text = string.Concat(this.nameLabel.Text,StringTable.Get(42449));
            }
            this.nameLabel.Text = string.Concat(this.nameLabel.Text,NativeSettings.ReadNullTerminated(this.channelRange.Text));
            this.titleTextBox.Text = NativeSettings.ReadNullTerminated(this.channelRange.Name);
            if(this.channelRange.Flags < ConstantTable.GetInt(26328) || this.channelRange.Flags >= ConstantTable.GetInt(26332)) {
                this.channelRange.Flags = (byte) ConstantTable.GetInt(26336);
            }
            // The switch always runs, so these three flags end up set by the kind: values 1, 2 and
            // 3 each have their own branch and every other value takes the default.
            switch(this.channelRange.Flags) {
                case (byte) 1:
                    this.hasAudio = (ConstantTable.GetInt(26340) != 0);
                    this.hasVideo = (ConstantTable.GetInt(26344) != 0);
                    this.hasTimeRange = (ConstantTable.GetInt(26348) != 0);
                    break;
                case (byte) 2:
                    this.hasAudio = (ConstantTable.GetInt(26352) != 0);
                    this.hasVideo = (ConstantTable.GetInt(26356) != 0);
                    this.hasTimeRange = (ConstantTable.GetInt(26360) != 0);
                    break;
                case (byte) 3:
                    this.hasAudio = (ConstantTable.GetInt(26364) != 0);
                    this.hasVideo = (ConstantTable.GetInt(26368) != 0);
                    this.hasTimeRange = (ConstantTable.GetInt(26372) != 0);
                    break;
                default:
                    this.hasAudio = (ConstantTable.GetInt(26376) != 0);
                    this.hasVideo = (ConstantTable.GetInt(26380) != 0);
                    this.hasTimeRange = (ConstantTable.GetInt(26384) != 0);
                    break;
            }
            this.versionLabel.Text = string.Concat(StringTable.Get(7736),NativeSettings.InputApi.InputKindNames[(int) this.channelRange.Flags],StringTable.Get(7733));
            this.authorLabel.Text = "";
            // Inputs with a time range get Width as the first time value and StartTime plus a
            // capped Duration in the second label, and the time-range flag also decides
            // testButton's visibility.
            if(this.hasTimeRange) {
                this.versionLabel.Text = string.Concat(this.versionLabel.Text,StringTable.Get(10224),NativeSettings.TimeConvertApi.TimeSecondsToString(this.channelRange.Width),StringTable.Get(7733));
                this.authorLabel.Text = string.Concat(this.authorLabel.Text,StringTable.Get(42478),NativeSettings.TimeConvertApi.TimeSecondsToString(this.channelRange.StartTime),StringTable.Get(7733));
                num = this.channelRange.Duration;
                // The duration shown never exceeds Width; for example Duration 12.5 with Width 10
                // displays 10.
                if(num > this.channelRange.Width) {
                    num = this.channelRange.Width;
                }
                this.authorLabel.Text = string.Concat(this.authorLabel.Text,StringTable.Get(42509),NativeSettings.TimeConvertApi.TimeSecondsToString(num),StringTable.Get(7733));
                this.testButton.Visible = (ConstantTable.GetInt(26388) != 0);
            }
            else {
                this.testButton.Visible = (ConstantTable.GetInt(26392) != 0);
            }
            if(this.hasVideo) {
                Label obj;
                object[] parts;
                obj = this.versionLabel;
                // string.Concat over an object array joins each element's text, so PosX and PosY
                // are appended with separator strings from the table between them.
                parts = new object[ConstantTable.GetInt(26396)];
                parts[ConstantTable.GetInt(26400)] = obj.Text;
                parts[ConstantTable.GetInt(26404)] = StringTable.Get(38355);
                parts[ConstantTable.GetInt(26408)] = this.channelRange.PosX;
                parts[ConstantTable.GetInt(26412)] = StringTable.Get(22814);
                parts[ConstantTable.GetInt(26416)] = this.channelRange.PosY;
                obj.Text = string.Concat(parts);
            }
            // The extra line appears for time-ranged inputs or when Height passes the float
            // threshold; Level picks which of two captions precedes Height.
            if(this.hasTimeRange || this.channelRange.Height > ConstantTable.GetFloat(26420)) {
                if(this.channelRange.Level != ConstantTable.GetInt(26424)) {
                    this.authorLabel.Text = string.Concat(this.authorLabel.Text,StringTable.Get(42536));
                }
                else {
                    this.authorLabel.Text = string.Concat(this.authorLabel.Text,StringTable.Get(42577));
                }
                this.authorLabel.Text = string.Concat(this.authorLabel.Text,NativeSettings.TimeConvertApi.TimeSecondsToString(this.channelRange.Height));
            }
            if((int) inputId != ConstantTable.GetInt(26428)) {
                //
                // adjust the size of the window to fit all the information in
                //
                num2 = this.layoutGroupBox.Top + this.layoutGroupBox.Height;
                // num2 tracks the bottom edge reached so far and num3 the right edge; each visible
                // group box is placed below the last and pushes num2 down, e.g. a layout box
                // ending at 300 and a 120-high audio box give num2 = 300 + scaled gap + 120 before
                // the video box is placed.
                num3 = this.okButton.Left + this.okButton.Width;
                if(this.hasAudio) {
                    this.audioGroupBox.Top = num2 + context.ScaleHeight(ConstantTable.GetInt(26432));
                    this.audioGroupBox.Visible = (ConstantTable.GetInt(26436) != 0);
                    num2 = this.audioGroupBox.Top + this.audioGroupBox.Height;
                }
                else {
                    this.audioGroupBox.Visible = (ConstantTable.GetInt(26440) != 0);
                }
                if(this.hasVideo) {
                    this.videoGroupBox.Top = num2 + context.ScaleHeight(ConstantTable.GetInt(26444));
                    this.videoGroupBox.Visible = (ConstantTable.GetInt(26448) != 0);
                    num2 = this.videoGroupBox.Top + this.videoGroupBox.Height;
                }
                else {
                    this.videoGroupBox.Visible = (ConstantTable.GetInt(26452) != 0);
                }
                num2+=context.ScaleHeight(ConstantTable.GetInt(26456));
                num3+=context.ScaleWidth(ConstantTable.GetInt(26460));
                workingArea = Screen.GetWorkingArea(this);
                // A window that would reach the working-area height less a scaled margin is cut to
                // that height less another margin, and is widened by a scaled amount as well.
                if(num2 >= workingArea.Height - context.ScaleHeight(ConstantTable.GetInt(26464))) {
                    num2 = workingArea.Height - context.ScaleHeight(ConstantTable.GetInt(26468));
                    num3+=context.ScaleWidth(ConstantTable.GetInt(26472));
                }
                // The width is capped at the working area, checked after the widening above.
                if(num3 >= workingArea.Width) {
                    num3 = workingArea.Width;
                }
                this.Height = num2;
                this.Width = num3;
            }
            //
            // setup text boxes etc
            //
            NativeSettings.ClampNumericValue(this.minimumUpDown,this.imageHeader.Brightness);		this.hueScrollBar.Value = (int) this.imageHeader.Contrast;
            // Saturation values 1 to 4 each check one font radio; any other value checks
            // boldFontRadio.
            switch(this.imageHeader.Saturation) {
                case (byte) 1:
                    this.italicFontRadio.Checked = (ConstantTable.GetInt(26476) != 0);
                    break;
                case (byte) 2:
                    this.largeFontRadio.Checked = (ConstantTable.GetInt(26480) != 0);
                    break;
                case (byte) 3:
                    this.mediumFontRadio.Checked = (ConstantTable.GetInt(26484) != 0);
                    break;
                case (byte) 4:
                    this.smallFontRadio.Checked = (ConstantTable.GetInt(26488) != 0);
                    break;
                default:
                    this.boldFontRadio.Checked = (ConstantTable.GetInt(26492) != 0);
                    break;
            }
            this.redScrollBar.Value = (int) this.imageHeader.ChannelGreen;		this.blueScrollBar.Value = (int) this.imageHeader.ChannelBlue;
            this.greenScrollBar.Value = (int) this.imageHeader.ChannelAlpha;
            this.blueScrollBar2.Value = (int) this.imageHeader.Rotation;
            this.alphaScrollBar.Value = (int) this.imageHeader.FlipHorizontal;
            // Reverse above the threshold sets the grid box from one constant, anything else from
            // another.
            if(this.imageHeader.Reverse > ConstantTable.GetInt(26496)) {
                this.showGridCheckBox.Checked = (ConstantTable.GetInt(26500) != 0);
            }
            else {
                this.showGridCheckBox.Checked = (ConstantTable.GetInt(26504) != 0);
            }
            // Color.FromArgb takes Invert, Sharpen and Blur as red, green and blue and throws
            // ArgumentException for any component outside 0..255.
            this.colorSwatch.BackColor = Color.FromArgb((int) this.imageHeader.Invert,(int) this.imageHeader.Sharpen,(int) this.imageHeader.Blur);
            NativeSettings.ClampNumericValue(this.greenUpDown,this.imageHeader.Glow);
            NativeSettings.ClampNumericValue(this.alphaUpDown,this.imageHeader.Shadow);
            //
            // setup some limits
            //
            if(this.channelRange.PosY > ConstantTable.GetInt(26508)) {
                this.maxYInput.Maximum = (this.minYInput.Maximum = this.channelRange.PosY - ConstantTable.GetInt(26512));
            }
            else {
                this.maxYInput.Maximum = (this.minYInput.Maximum = new decimal(ConstantTable.GetInt(26516)));
            }
            if(this.channelRange.PosX > ConstantTable.GetInt(26520)) {
                this.hueUpDown.Maximum = (this.marginLeftUpDown.Maximum = this.channelRange.PosX - ConstantTable.GetInt(26524));
            }
            else {
                this.hueUpDown.Maximum = (this.marginLeftUpDown.Maximum = new decimal(ConstantTable.GetInt(26528)));
            }
            // The crop values are clamped only after the maxima above are set, so they are limited
            // by the current input's size rather than by the previous input's.
            NativeSettings.ClampNumericValue(this.maxYInput,this.imageHeader.Crop.Bottom);
            NativeSettings.ClampNumericValue(this.minYInput,this.imageHeader.Crop.Top);
            NativeSettings.ClampNumericValue(this.hueUpDown,this.imageHeader.Crop.Right);
            NativeSettings.ClampNumericValue(this.marginLeftUpDown,this.imageHeader.Crop.Left);
            // Clearing first keeps repeated loads from duplicating the four entries.
            this.colorModeComboBox.Items.Clear();
            this.colorModeComboBox.Items.Add(StringTable.Get(719));
            this.colorModeComboBox.Items.Add(StringTable.Get(34764));
            this.colorModeComboBox.Items.Add(StringTable.Get(34785));
            this.colorModeComboBox.Items.Add(StringTable.Get(34802));
            // After masking ChannelRed and subtracting the offset, results 0, 1 and 2 select the
            // second, third and fourth entries; any other result selects the first.
            switch((this.imageHeader.ChannelRed & ConstantTable.GetInt(26532)) - ConstantTable.GetInt(26536)) {
                case 0:
                    this.colorModeComboBox.SelectedItem = StringTable.Get(34764);
                    break;
                case 1:
                    this.colorModeComboBox.SelectedItem = StringTable.Get(34785);
                    break;
                case 2:
                    this.colorModeComboBox.SelectedItem = StringTable.Get(34802);
                    break;
                default:
                    this.colorModeComboBox.SelectedItem = StringTable.Get(719);
                    break;
            }
            NativeSettings.ClampNumericValue(this.blueUpDown,(decimal)this.imageHeader.Opacity);
            // The Opacity ranges are tested in order with strict comparisons, so the first open
            // interval containing the value wins and a value on a boundary falls through to the
            // next test, ending at lockRadio if none match.
            if(this.imageHeader.Opacity > ConstantTable.GetFloat(26540) && this.imageHeader.Opacity < ConstantTable.GetFloat(26544)) {
                this.leftAlignRadio.Checked = (ConstantTable.GetInt(26548) != 0);
            }
            else {
                if(this.imageHeader.Opacity > ConstantTable.GetFloat(26552) && this.imageHeader.Opacity < ConstantTable.GetFloat(26556)) {
                    this.centerAlignRadio.Checked = (ConstantTable.GetInt(26560) != 0);
                }
                else {
                    if(this.imageHeader.Opacity > ConstantTable.GetFloat(26564) && this.imageHeader.Opacity < ConstantTable.GetFloat(26568)) {
                        this.bottomAlignRadio.Checked = (ConstantTable.GetInt(26572) != 0);
                    }
                    else {
                        if(this.imageHeader.Opacity > ConstantTable.GetFloat(26576) && this.imageHeader.Opacity < ConstantTable.GetFloat(26580)) {
                            this.topAlignRadio.Checked = (ConstantTable.GetInt(26584) != 0);
                        }
                        else {
                            this.lockRadio.Checked = (ConstantTable.GetInt(26588) != 0);
                        }
                    }
                }
            }
            // Only after this second assignment are the enabled states refreshed and OnPollTick
            // called, so both see the fully populated controls.
            this.updateDepth = ConstantTable.GetInt(26592);
            this.SetControlsEnabled();
            this.OnPollTick();
        }
    }
}
