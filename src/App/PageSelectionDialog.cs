/*
 * A settings dialog over a MainForm host: it copies the host's preview quality, frame rate, page
 * width and height, audio rate, audio mode and two flags into a slider, radio-button groups and
 * check boxes, then writes the user's choices back when OK is pressed. The constructor stores the
 * host and builds every control, so RefreshControls can be called on any constructed instance to
 * load the host's current values. OkButtonClick reads the controls in a fixed order, turns each
 * group's checked radio into a numeric value, saves every value as an integer setting, pushes the
 * values onto the host and finally asks the host to resize the preview. Every number, threshold
 * and text comes from ConstantTable or StringTable lookups rather than literals. Both OK and
 * Cancel only hide the form, so the same instance can be refreshed and shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace App {
    /// <summary>
    /// A WinForms Form whose state lives in its controls and in the host; it keeps no copy of the
    /// settings of its own between RefreshControls and OkButtonClick.
    /// </summary>
    public
    class
    PageSelectionDialog
    :
    Form
    {
        /// <summary>
        /// The form that supplies and receives every preview setting. It is assigned once in the
        /// constructor and is read or written by RefreshControls and OkButtonClick.
        /// </summary>
        private
        MainForm
        host;

        /// <summary>
        /// Container created in InitializeComponent that owns the ToolTip, so disposing it in
        /// Dispose also releases the tooltip.
        /// </summary>
        private
        System.ComponentModel.IContainer
        components;

        private
        Button
        okButton;

        private
        Button
        cancelButton;

        /// <summary>
        /// Holds all of the pageRadio buttons, which makes them one mutually exclusive set:
        /// checking one clears the others in this box.
        /// </summary>
        private
        GroupBox
        pageGroupBox;

        /// <summary>
        /// Groups scaleRadio1 to scaleRadio6. Each one stands for one frame-rate band in
        /// RefreshControls and one fixed frame rate in OkButtonClick.
        /// </summary>
        private
        GroupBox
        scaleGroupBox;

        private
        RadioButton
        scaleRadio6;

        private
        RadioButton
        scaleRadio5;

        private
        RadioButton
        scaleRadio4;

        private
        RadioButton
        scaleRadio3;

        private
        RadioButton
        scaleRadio2;

        private
        RadioButton
        scaleRadio1;

        private
        RadioButton
        pageRadio3;

        private
        RadioButton
        pageRadio2;

        private
        RadioButton
        pageRadio1;

        private
        RadioButton
        pageRadio10;

        private
        RadioButton
        pageRadio9;

        private
        RadioButton
        pageRadio6;

        private
        RadioButton
        pageRadio5;

        private
        RadioButton
        pageRadio4;

        private
        RadioButton
        pageRadio22;

        private
        RadioButton
        pageRadio21;

        private
        RadioButton
        pageRadio20;

        private
        RadioButton
        pageRadio19;

        private
        RadioButton
        pageRadio18;

        private
        RadioButton
        pageRadio17;

        private
        RadioButton
        pageRadio14;

        private
        RadioButton
        pageRadio13;

        private
        RadioButton
        pageRadio12;

        private
        RadioButton
        pageRadio11;

        private
        Label
        pageLabel1;

        private
        Label
        pageLabel2;

        private
        Label
        pageLabel3;

        /// <summary>
        /// Created with the components container. It attaches hover text to the two check boxes
        /// only.
        /// </summary>
        private
        ToolTip
        toolTip;

        /// <summary>
        /// Groups stateRadio1 to stateRadio5, which map to and from the host's PreviewAudioRate.
        /// </summary>
        private
        GroupBox
        stateGroupBox;

        private
        RadioButton
        stateRadio5;

        private
        RadioButton
        stateRadio4;

        private
        RadioButton
        stateRadio3;

        private
        RadioButton
        stateRadio2;

        private
        RadioButton
        stateRadio1;

        /// <summary>
        /// Groups the four radios that map to NativeSettings.OutputState values for the host's
        /// PreviewAudioMode, despite the group box's name.
        /// </summary>
        private
        GroupBox
        priorityGroupBox;

        private
        RadioButton
        fullAudioRadio;

        private
        RadioButton
        stereoRadio;

        private
        RadioButton
        monoRadio;

        private
        RadioButton
        audioOffRadio;

        /// <summary>
        /// Mirrors host.ShowTooltips. Its Visible flag comes from a table entry in
        /// InitializeComponent, but its value is still read and saved on OK whether or not it is
        /// shown.
        /// </summary>
        private
        CheckBox
        showTooltipsCheckBox;

        private
        CheckBox
        autoSaveCheckBox;

        private
        RadioButton
        pageRadio24;

        private
        RadioButton
        pageRadio16;

        private
        RadioButton
        pageRadio8;

        private
        RadioButton
        pageRadio23;

        private
        RadioButton
        pageRadio15;

        private
        RadioButton
        pageRadio7;

        private
        Label
        infoLabel;

        /// <summary>
        /// The tick and caption labels are static text: nothing after InitializeComponent reads or
        /// changes them.
        /// </summary>
        private
        Label
        tickLabel1;

        private
        Label
        tickLabel2;

        private
        Label
        tickLabel3;

        private
        Label
        tickLabel4;

        private
        Label
        tickLabel5;

        private
        Label
        tickLabel6;

        /// <summary>
        /// Slider for the host's PreviewQuality. Its position is offset from the stored quality,
        /// and position 0 gets special handling when OK is pressed.
        /// </summary>
        private
        TrackBar
        levelTrackBar;

        private
        Label
        captionLabel1;

        private
        Label
        captionLabel2;

        private
        Label
        captionLabel3;

        /// <summary>
        /// The owner is not checked for null. A null owner is accepted here, but the first host
        /// access in RefreshControls or OkButtonClick would then throw NullReferenceException.
        /// </summary>
        public
        PageSelectionDialog
        (
            MainForm
            owner
        )
        {
            this.host
            =
                owner;
            // Must run before any other member touches a control field, because every control is
            // created inside it.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the host's current settings into the controls. It may also change
        /// host.PreviewQuality, because an out-of-range value is replaced before it is shown. Call
        /// it before each time the dialog is displayed so the controls reflect the host rather than
        /// the last choice made in the dialog.
        /// </summary>
        public
        void
        RefreshControls()
        {
            // The quality is compared as an unsigned value against a half-open range: anything
            // below the lower entry, or equal to or above the upper entry, is reset to a default.
            // The reset is written back to the host, not only to the slider, and it keeps the
            // slider assignment below from receiving a value the range check rejects.
            if
                (
                this.host.PreviewQuality
                <
                (uint)ConstantTable.GetInt(15224)
                ||
                this.host.PreviewQuality
                >=
                (uint)ConstantTable.GetInt(15228)
                )
            {
                this.host.PreviewQuality
                =
                    (uint)ConstantTable.GetInt(15232);
            }

            // One stored quality value gets a dedicated slider position. Every other value is
            // shown at quality plus an offset entry. OkButtonClick reverses this with a
            // subtraction, so the mapping round-trips only when its offset entry holds the same
            // number.
            if
                (
                (
                    int
                )
                this.host.PreviewQuality
                ==
                ConstantTable.GetInt(15236)
                )
            {
                this.levelTrackBar.Value
                =
                    ConstantTable.GetInt(15240);
            }
            else
            {
                this.levelTrackBar.Value
                =
                    (
                    int
                    )
                    this.host.PreviewQuality
                    +
                    ConstantTable.GetInt(15244);
            }

            // The thresholds are tested in order, and the first one the frame rate does not exceed
            // picks the radio. A rate above every threshold falls to scaleRadio6. A NaN rate fails
            // every <= test, so it also lands on scaleRadio6.
            if
                (
                this.host.PreviewFrameRate
                <=
                ConstantTable.GetFloat(15248)
                )
            {
                this.scaleRadio1.Checked
                =
                    ConstantTable.GetInt(15252)
                    !=
                    0;
            }
            else if
                (
                this.host.PreviewFrameRate
                <=
                ConstantTable.GetFloat(15256)
                )
            {
                this.scaleRadio2.Checked
                =
                    ConstantTable.GetInt(15260)
                    !=
                    0;
            }
            else if
                (
                this.host.PreviewFrameRate
                <=
                ConstantTable.GetFloat(15264)
                )
            {
                this.scaleRadio3.Checked
                =
                    ConstantTable.GetInt(15268)
                    !=
                    0;
            }
            else if
                (
                this.host.PreviewFrameRate
                <=
                ConstantTable.GetFloat(15272)
                )
            {
                this.scaleRadio4.Checked
                =
                    ConstantTable.GetInt(15276)
                    !=
                    0;
            }
            else if
                (
                this.host.PreviewFrameRate
                <=
                ConstantTable.GetFloat(15280)
                )
            {
                this.scaleRadio5.Checked
                =
                    ConstantTable.GetInt(15284)
                    !=
                    0;
            }
            else
            {
                this.scaleRadio6.Checked
                =
                    ConstantTable.GetInt(15288)
                    !=
                    0;
            }

            // Width and height must both match a table pair to select that page radio. A width
            // that matches with the wrong height moves on to the next pair. Checking a radio
            // programmatically clears its siblings in pageGroupBox, so the controls do not need to
            // be unchecked first.
            if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15292)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15296)
                )
            {
                this.pageRadio1.Checked
                =
                    ConstantTable.GetInt(15300)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15304)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15308)
                )
            {
                this.pageRadio2.Checked
                =
                    ConstantTable.GetInt(15312)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15316)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15320)
                )
            {
                this.pageRadio3.Checked
                =
                    ConstantTable.GetInt(15324)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15328)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15332)
                )
            {
                this.pageRadio4.Checked
                =
                    ConstantTable.GetInt(15336)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15340)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15344)
                )
            {
                this.pageRadio5.Checked
                =
                    ConstantTable.GetInt(15348)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15352)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15356)
                )
            {
                this.pageRadio6.Checked
                =
                    ConstantTable.GetInt(15360)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15364)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15368)
                )
            {
                this.pageRadio7.Checked
                =
                    ConstantTable.GetInt(15372)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15376)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15380)
                )
            {
                this.pageRadio8.Checked
                =
                    ConstantTable.GetInt(15384)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15388)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15392)
                )
            {
                this.pageRadio9.Checked
                =
                    ConstantTable.GetInt(15396)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15400)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15404)
                )
            {
                this.pageRadio10.Checked
                =
                    ConstantTable.GetInt(15408)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15412)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15416)
                )
            {
                this.pageRadio11.Checked
                =
                    ConstantTable.GetInt(15420)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15424)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15428)
                )
            {
                this.pageRadio12.Checked
                =
                    ConstantTable.GetInt(15432)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15436)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15440)
                )
            {
                this.pageRadio13.Checked
                =
                    ConstantTable.GetInt(15444)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15448)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15452)
                )
            {
                this.pageRadio14.Checked
                =
                    ConstantTable.GetInt(15456)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15460)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15464)
                )
            {
                this.pageRadio15.Checked
                =
                    ConstantTable.GetInt(15468)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15472)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15476)
                )
            {
                this.pageRadio16.Checked
                =
                    ConstantTable.GetInt(15480)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15484)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15488)
                )
            {
                this.pageRadio17.Checked
                =
                    ConstantTable.GetInt(15492)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15496)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15500)
                )
            {
                this.pageRadio18.Checked
                =
                    ConstantTable.GetInt(15504)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15508)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15512)
                )
            {
                this.pageRadio19.Checked
                =
                    ConstantTable.GetInt(15516)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15520)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15524)
                )
            {
                this.pageRadio20.Checked
                =
                    ConstantTable.GetInt(15528)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15532)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15536)
                )
            {
                this.pageRadio21.Checked
                =
                    ConstantTable.GetInt(15540)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15544)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15548)
                )
            {
                this.pageRadio22.Checked
                =
                    ConstantTable.GetInt(15552)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15556)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15560)
                )
            {
                this.pageRadio23.Checked
                =
                    ConstantTable.GetInt(15564)
                    !=
                    0;
            }
            else if
                (
                (int)this.host.PreviewWidth
                ==
                ConstantTable.GetInt(15568)
                &&
                (int)this.host.PreviewHeight
                ==
                ConstantTable.GetInt(15572)
                )
            {
                this.pageRadio24.Checked
                =
                    ConstantTable.GetInt(15576)
                    !=
                    0;
            }
            else
            {
                // A size that matches none of the twenty-four pairs selects pageRadio5, the same
                // radio InitializeComponent gives an initial Checked value from the table.
                this.pageRadio5.Checked
                =
                    ConstantTable.GetInt(15580)
                    !=
                    0;
            }

            // The audio rate is copied once so that every comparison below sees the same unsigned
            // value.
            uint
            currentState
            =
                this.host.PreviewAudioRate;

            // The rate is first split by an unsigned threshold. Values at or below it are matched
            // against two exact entries, and values above it against three others.
            if
                (
                currentState
                <=
                (uint)ConstantTable.GetInt(15584)
                )
            {
                if
                    (
                    (int)currentState
                    ==
                    ConstantTable.GetInt(15588)
                    )
                {
                    this.stateRadio1.Checked
                    =
                        ConstantTable.GetInt(15608)
                        !=
                        0;
                }
                else if
                    (
                    (int)currentState
                    ==
                    ConstantTable.GetInt(15592)
                    )
                {
                    this.stateRadio2.Checked
                    =
                        ConstantTable.GetInt(15612)
                        !=
                        0;
                }
                else
                {
                    // Within the lower band, any rate other than the two exact matches shows
                    // stateRadio3.
                    this.stateRadio3.Checked
                    =
                        ConstantTable.GetInt(15624)
                        !=
                        0;
                }
            }
            else if
                (
                (int)currentState
                ==
                ConstantTable.GetInt(15596)
                )
            {
                this.stateRadio3.Checked
                =
                    ConstantTable.GetInt(15624)
                    !=
                    0;
            }
            else if
                (
                (int)currentState
                ==
                ConstantTable.GetInt(15600)
                )
            {
                this.stateRadio4.Checked
                =
                    ConstantTable.GetInt(15616)
                    !=
                    0;
            }
            else if
                (
                (int)currentState
                ==
                ConstantTable.GetInt(15604)
                )
            {
                this.stateRadio5.Checked
                =
                    ConstantTable.GetInt(15620)
                    !=
                    0;
            }
            else
            {
                // stateRadio3 is also the fallback above the threshold, so an unrecognised audio
                // rate on either side of the split always lands on it.
                this.stateRadio3.Checked
                =
                    ConstantTable.GetInt(15624)
                    !=
                    0;
            }




            // The stored mode is a uint cast to the enum. Values with no named case drop into the
            // shared Paused/default branch instead of leaving all four radios unchanged.
            switch
                (
                (NativeSettings.OutputState)
                this.host.PreviewAudioMode
                )
            {
                case
                    NativeSettings.OutputState.Idle
                    :

                    this.audioOffRadio.Checked
                    =
                        ConstantTable.GetInt(15628)
                        !=
                        0;

                    break;

                case
                    NativeSettings.OutputState.Starting:
                    this.monoRadio.Checked
                    =
                        ConstantTable.GetInt(15632)
                        !=
                        0;


                    break;

                case
                    NativeSettings.OutputState.Running:

                    this.stereoRadio.Checked
                    =
                        ConstantTable.GetInt(15636)
                        !=
                        0;

                    break;

                // Paused and every unnamed value select fullAudioRadio, so an out-of-range mode
                // still leaves one radio checked.
                case
                    NativeSettings.OutputState.Paused:
                default
                :
                    this.fullAudioRadio.Checked
                    =
                        ConstantTable.GetInt(15640)
                        !=
                        0;

                    break;

            }


            // The two boolean flags are copied directly, with no translation through the table.
            this.showTooltipsCheckBox.Checked
                =
                    this.host.ShowTooltips;

            this.autoSaveCheckBox.Checked
                =
                    this.host.AutoSave;
        }



        private void PageSelectionDialog_Load(object sender, EventArgs e) { }
        /// <summary>
        /// Opens a help target named by a string-table entry. Setting Cancel to true stops WinForms
        /// from entering its question-mark help mode after the title-bar help button is clicked.
        /// </summary>
        private void PageSelectionDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) { AppStartup.OpenFile(StringTable.Get(31018)); e.Cancel = true; }

        /// <summary>
        /// Converts the controls back into values, persists each one with
        /// AutoStartup.WriteIntSetting, applies them to the host, resizes the preview and hides the
        /// form. Settings are written before the host is updated, and the host properties are set
        /// before SetPreviewSize runs.
        /// </summary>
        private void OkButtonClick(object sender, EventArgs e)
        {
            uint
            pageWidth;


            uint
            pageHeight;

            // Each page radio maps to a fixed width/height pair from the table. This order mirrors
            // the matching chain in RefreshControls, so a size that matched radio N there produces
            // pair N here.
            if
            (
                this.pageRadio1.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15644);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15648);
            }
            else if
            (
                this.pageRadio2.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15652);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15656);
            }
            else if
            (
                this.pageRadio3.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15660);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15664);
            }
            else if
            (
                this.pageRadio4.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15668);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15672);
            }
            else if
            (
                this.pageRadio5.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15676);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15680);
            }
            else if
            (
                this.pageRadio6.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15684);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15688);
            }
            else if
            (
            this.pageRadio7.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15692);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15696);
            }
            else if
            (
            this.pageRadio8.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15700);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15704);
            }
            else if
            (
            this.pageRadio9.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15708);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15712);
            }
            else if
            (
                this.pageRadio10.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15716);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15720);
            }
            else if
            (
                this.pageRadio11.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15724);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15728);
            }
            else if
            (
                this.pageRadio12.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15732);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15736);
            }
            else if
            (
                this.pageRadio13.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15740);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15744);
            }
            else if
            (
                this.pageRadio14.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15748);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15752);
            }
            else if
            (
                this.pageRadio15.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15756);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15760);
            }
            else if
            (
                this.pageRadio16.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15764);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15768);
            }
            else if
            (
                this.pageRadio17.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15772);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15776);
            }
            else if
            (
                this.pageRadio18.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15780);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15784);
            }
            else if
            (
                this.pageRadio19.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15788);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15792);
            }
            else if
            (
                this.pageRadio20.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15796);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15800);
            }
            else if
            (
                this.pageRadio21.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15804);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15808);
            }
            else if
            (
                this.pageRadio22.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15812);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15816);
            }
            else if
            (
                this.pageRadio23.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15820);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15824);
            }
            else if
            (
                this.pageRadio24.Checked
            )
            {
                pageWidth
                =
                (uint)ConstantTable.GetInt(15828);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15832);
            }
            else
            {
                // With no page radio checked, a separate default pair is used rather than the pair
                // for pageRadio5.
                pageWidth
                =
                (uint)ConstantTable.GetInt(15836);

                pageHeight
                =
                (uint)ConstantTable.GetInt(15840);
            }




            uint
            level;

            // Slider position 0 is handled apart from the offset formula and maps to a fixed table
            // value.
            if
            (
                this.levelTrackBar.Value
                ==
                0
            )
            {
                level
                =
                (uint)ConstantTable.GetInt(15844);
            }
            else
            {
                // Every other position has an offset entry subtracted and the result cast to uint.
                // If the difference is negative, the cast wraps to a very large unsigned value.
                level
                =
                (
                uint
                )
                (
                this.levelTrackBar.Value
                -
                ConstantTable.GetInt(15848)
                );
            }




            float
            frameRate;

            // The frame rate is never read from the host here. It is rebuilt from the checked
            // scale radio, so a host rate that fell between thresholds is saved as that band's
            // fixed value.
            if
            (
                this.scaleRadio1.Checked
            )
            {
                frameRate
                =
                ConstantTable.GetFloat(15852);
            }
            else if
            (
                this.scaleRadio2.Checked
            )
            {
                frameRate
                =
                ConstantTable.GetFloat(15856);
            }
            else if
            (
                this.scaleRadio3.Checked
            )
            {
                frameRate
                =
                ConstantTable.GetFloat(15860);
            }
            else if
            (
                this.scaleRadio4.Checked
            )
            {
                frameRate
                =
                ConstantTable.GetFloat(15864);
            }
            else if
            (
                this.scaleRadio5.Checked
            )
            {
                frameRate
                =
                ConstantTable.GetFloat(15868);
            }
            else
            {
                frameRate
                =
                ConstantTable.GetFloat(15872);
            }



            // Starts from a default that remains in place if no state radio is checked, for
            // example when a refresh left the group empty.
            uint
            audioRate
            =
            (
            uint
            )
            ConstantTable.GetInt(15876);

            if
            (
                this.stateRadio1.Checked
            )
            {
                audioRate
                =
                (
                uint
                )
                ConstantTable.GetInt(15880);
            }
            else if
            (
                this.stateRadio2.Checked
            )
            {
                audioRate
                =
                (
                uint
                )
                ConstantTable.GetInt(15884);
            }
            else if
            (
                this.stateRadio3.Checked
            )
            {
                audioRate
                =
                (
                uint
                )
                ConstantTable.GetInt(15888);
            }
            else if
            (
                this.stateRadio4.Checked
            )
            {
                audioRate
                =
                (
                uint
                )
                ConstantTable.GetInt(15892);
            }
            else if
            (
                this.stateRadio5.Checked
            )
            {
                audioRate
                =
                (
                uint
                )
                ConstantTable.GetInt(15896);
            }



            // Same pattern as audioRate: a default mode holds unless one of the four radios is
            // checked.
            NativeSettings.OutputState
            audioMode
            =
            (
            NativeSettings.OutputState
            )
            ConstantTable.GetInt(15900);

            if
            (
                this.audioOffRadio.Checked
            )
            {
                audioMode
                =
                (
                NativeSettings.OutputState
                )
                ConstantTable.GetInt(15904);
            }
            else if
                (
                this.monoRadio.Checked
                )
            {
                audioMode
                =
                (
                NativeSettings.OutputState
                )
                ConstantTable.GetInt(15908);
            }
            else if
                (
                this.stereoRadio.Checked
                )
            {
                audioMode
                =
                (
                NativeSettings.OutputState
                )
                ConstantTable.GetInt(15912);
            }
            else if
                (
                this.fullAudioRadio.Checked
                )
            {
                audioMode
                =
                (
                NativeSettings.OutputState
                )
                ConstantTable.GetInt(15916);
            }



            // Both flags are captured once so the setting write and the host assignment use the
            // same value.
            bool
            showTooltips
            =
            showTooltipsCheckBox.Checked;

            bool
            autoSave
            =
            autoSaveCheckBox.Checked;




            // Each value is saved under a key from StringTable as a signed int. The uint values
            // are cast, so anything above int.MaxValue is stored as a negative number.
            AppStartup.WriteIntSetting(StringTable.Get(31069), (int)level);
            // The frame rate is scaled by a table factor before saving because only integers are
            // persisted. Convert.ToInt32 rounds to the nearest integer, sending exact halves to
            // the even neighbour, and it throws OverflowException if the scaled value is outside
            // the int range.
            AppStartup.WriteIntSetting(StringTable.Get(31098), Convert.ToInt32(frameRate * ConstantTable.GetFloat(15920)));
            AppStartup.WriteIntSetting(StringTable.Get(31131), (int)pageWidth);
            AppStartup.WriteIntSetting(StringTable.Get(31148), (int)pageHeight);
            AppStartup.WriteIntSetting(StringTable.Get(31165), (int)audioRate);
            AppStartup.WriteIntSetting(StringTable.Get(31198), (int)audioMode);

            // Booleans are not written as 0 or 1 directly. Each state is written as its own table
            // entry, and the same pattern is used for autoSave below.
            if
            (
                showTooltips
            )
            {
                AppStartup.WriteIntSetting(StringTable.Get(31231), ConstantTable.GetInt(15924));
            }
            else
            {
                AppStartup.WriteIntSetting(StringTable.Get(31231), ConstantTable.GetInt(15928));
            }

            if
            (
                autoSave
            )
            {
                AppStartup.WriteIntSetting(StringTable.Get(31278), ConstantTable.GetInt(15932));
            }
            else
            {
                AppStartup.WriteIntSetting(StringTable.Get(31278), ConstantTable.GetInt(15936));
            }




            // Only these six properties are assigned directly. Width and height reach the host
            // solely through the SetPreviewSize call below.
            this.host.PreviewFrameRate
            =
                frameRate;

            this.host.PreviewQuality
            =
                level;

            this.host.PreviewAudioRate
            =
                audioRate;

            // The enum is stored back as uint, matching the cast RefreshControls uses when it
            // reads the mode.
            this.host.PreviewAudioMode
            =
                (uint)
                audioMode;

            this.host.ShowTooltips
            =
                showTooltips;

            this.host.AutoSave
            =
                autoSave;




            // The wait cursor is shown only around SetPreviewSize, the one call in this handler
            // that hands work to the host after the values are stored.
            Cursor.Current
                =
                    Cursors.WaitCursor;


            // The first argument is a fixed table flag rather than anything the user chose. The
            // width and height are the pair selected above.
            this.host.SetPreviewSize
            (
            ConstantTable.GetInt(15940)
                !=
                0,
                pageWidth,
                pageHeight
            );



            Cursor.Current
                =
                    Cursors.Default;





            // DialogResult is set from the table before hiding, so the caller that showed the form
            // can read the outcome.
            DialogResult
                =
                    (DialogResult)ConstantTable.GetInt(15944);


            // Hiding rather than closing keeps the form and its controls alive, so RefreshControls
            // can run on the same instance before it is shown again.
            Hide();
        }


        /// <summary>
        /// Writes nothing back to the host or to settings. Any control changes stay in the hidden
        /// form until the next RefreshControls overwrites them.
        /// </summary>
        private
        void
        cancelButton_Click(object sender, EventArgs e)
        {

            DialogResult
                =
                    (DialogResult)ConstantTable.GetInt(15948);

            Hide();
        }



        /// <summary>
        /// Releases the components container, and with it the ToolTip, only on an explicit dispose.
        /// The base Form then disposes the child controls.
        /// </summary>
        protected
        override
        void
        Dispose(bool disposing)
        {
            if
                (
                disposing
                )
            {
                if
                    (
                    this.components
                    !=
                    null
                    )
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and then suspends layout on the four group boxes and the form. It
        /// brackets the track bar with BeginInit/EndInit, sets all properties from the tables and
        /// adds each radio to its own group box to form the exclusive sets. It wires OK, Cancel,
        /// help and load handlers, then resumes layout so positioning is computed once at the end
        /// instead of after every assignment.
        /// </summary>
        private
        void
        InitializeComponent()
        {
            this.components
            =
                new System.ComponentModel.Container();



            this.okButton
            =
                new Button();


            this.cancelButton
            =
                new Button();


            this.pageGroupBox
            =
                new GroupBox();


            this.pageRadio24
            =
                new RadioButton();


            this.pageRadio16
            =
                new RadioButton();


            this.pageRadio8
            =
                new RadioButton();


            this.pageRadio23
            =
                new RadioButton();


            this.pageRadio15
            =
                new RadioButton();


            this.pageRadio7
            =
                new RadioButton();


            this.pageLabel1
            =
                new Label();


            this.pageLabel2
            =
                new Label();


            this.pageLabel3
            =
                new Label();


            this.pageRadio22
            =
                new RadioButton();


            this.pageRadio21
            =
                new RadioButton();


            this.pageRadio20
            =
                new RadioButton();


            this.pageRadio19
            =
                new RadioButton();


            this.pageRadio18
            =
                new RadioButton();


            this.pageRadio17
            =
                new RadioButton();


            this.pageRadio14
            =
                new RadioButton();


            this.pageRadio13
            =
                new RadioButton();


            this.pageRadio12
            =
                new RadioButton();


            this.pageRadio11
            =
                new RadioButton();


            this.pageRadio10
            =
                new RadioButton();


            this.pageRadio9
            =
                new RadioButton();


            this.pageRadio6
            =
                new RadioButton();


            this.pageRadio5
            =
                new RadioButton();


            this.pageRadio4
            =
                new RadioButton();


            this.pageRadio3
            =
                new RadioButton();


            this.pageRadio2
            =
                new RadioButton();


            this.pageRadio1
            =
                new RadioButton();


            this.scaleGroupBox
            =
                new GroupBox();


            this.scaleRadio6
            =
                new RadioButton();


            this.scaleRadio5
            =
                new RadioButton();


            this.scaleRadio4
            =
                new RadioButton();


            this.scaleRadio3
            =
                new RadioButton();


            this.scaleRadio2
            =
                new RadioButton();


            this.scaleRadio1
            =
                new RadioButton();


            this.toolTip
            =
                new ToolTip(this.components);


            this.showTooltipsCheckBox
            =
                new CheckBox();


            this.autoSaveCheckBox
            =
                new CheckBox();


            this.stateGroupBox
            =
                new GroupBox();


            this.stateRadio5
            =
                new RadioButton();


            this.stateRadio4
            =
                new RadioButton();


            this.stateRadio3
            =
                new RadioButton();


            this.stateRadio2
            =
                new RadioButton();


            this.stateRadio1
            =
                new RadioButton();




            this.priorityGroupBox
            =
                new GroupBox();


            this.fullAudioRadio
            =
                new RadioButton();


            this.stereoRadio
            =
                new RadioButton();


            this.monoRadio
            =
                new RadioButton();


            this.audioOffRadio
            =
                new RadioButton();



            this.infoLabel
            =
                new Label();


            this.tickLabel1
            =
                new Label();


            this.tickLabel2
            =
                new Label();


            this.tickLabel3
            =
                new Label();


            this.tickLabel4
            =
                new Label();


            this.tickLabel5
            =
                new Label();


            this.tickLabel6
            =
                new Label();


            this.levelTrackBar
            =
                new TrackBar();


            this.captionLabel1
            =
                new Label();


            this.captionLabel2
            =
                new Label();


            this.captionLabel3
            =
                new Label();





            this.pageGroupBox.SuspendLayout();
            this.scaleGroupBox.SuspendLayout();
            this.stateGroupBox.SuspendLayout();
            this.priorityGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.levelTrackBar).BeginInit();
            this.SuspendLayout();




            this.okButton.DialogResult
                =
                    (DialogResult)ConstantTable.GetInt(15952);

            this.okButton.Location
                =
                new Point(
                ConstantTable.GetInt(15956),
                ConstantTable.GetInt(15960)
                )
                ;

            this.okButton.Name
                =
                StringTable.Get(2022);

            this.okButton.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(15964),
                ConstantTable.GetInt(15968)
                )
                ;

            this.okButton.TabIndex
                =
                ConstantTable.GetInt(15972);

            this.okButton.Text
                =
                StringTable.Get(2033);

            this.okButton.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(15976)
                !=
                0;

            this.okButton.Click
                +=
                    new System.EventHandler(
                    this.OkButtonClick);




            this.cancelButton.DialogResult
                =
                    (DialogResult)ConstantTable.GetInt(15980);

            this.cancelButton.Location
                =
                new Point(
                ConstantTable.GetInt(15984),
                ConstantTable.GetInt(15988)
                )
                ;

            this.cancelButton.Name
                =
                    StringTable.Get(4294);

            this.cancelButton.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(15992),
                ConstantTable.GetInt(15996)
                )
                ;

            this.cancelButton.TabIndex
                =
                ConstantTable.GetInt(16000);

            this.cancelButton.Text
                =
                StringTable.Get(4313);

            this.cancelButton.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16004)
                !=
                0;

            this.cancelButton.Click
                +=
                    new System.EventHandler(
                    this.cancelButton_Click);




            this.pageGroupBox.Controls.Add(
                    this.pageRadio24);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio16);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio8);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio23);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio15);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio7);

            this.pageGroupBox.Controls.Add(
                    this.pageLabel1);

            this.pageGroupBox.Controls.Add(
                    this.pageLabel2);

            this.pageGroupBox.Controls.Add(
                    this.pageLabel3);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio22);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio21);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio20);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio19);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio18);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio17);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio14);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio13);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio12);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio11);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio10);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio9);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio6);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio5);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio4);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio3);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio2);

            this.pageGroupBox.Controls.Add(
                    this.pageRadio1);

            this.pageGroupBox.Location
                =
                new System.Drawing.Point(
                ConstantTable.GetInt(16008),
                ConstantTable.GetInt(16012)
                )
                ;

            this.pageGroupBox.Name
                =
                StringTable.Get(31309);

            this.pageGroupBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16016),
                ConstantTable.GetInt(16020)
                )
                ;

            this.pageGroupBox.TabIndex
                =
                ConstantTable.GetInt(16024);

            this.pageGroupBox.TabStop
                =
                ConstantTable.GetInt(16028)
                !=
                0;

            this.pageGroupBox.Text
                =
                StringTable.Get(31338);




            this.pageRadio24.AutoSize
                =
                ConstantTable.GetInt(16032)
                !=
                0;

            this.pageRadio24.Location
                =
                new Point(
                ConstantTable.GetInt(16036),
                ConstantTable.GetInt(16040)
                )
                ;

            this.pageRadio24.Name
                =
                    StringTable.Get(31395);

            this.pageRadio24.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16044),
                ConstantTable.GetInt(16048)
                )
                ;

            this.pageRadio24.TabIndex
                =
                ConstantTable.GetInt(16052);

            this.pageRadio24.TabStop
                =
                ConstantTable.GetInt(16056)
                !=
                0;

            this.pageRadio24.Text
                =
                StringTable.Get(31416);

            this.pageRadio24.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16060)
                !=
                0;




            this.pageRadio16.AutoSize
                =
                ConstantTable.GetInt(16064)
                !=
                0;

            this.pageRadio16.Location
                =
                new Point(
                ConstantTable.GetInt(16068),
                ConstantTable.GetInt(16072)
                )
                ;

            this.pageRadio16.Name
                =
                    StringTable.Get(31437);

            this.pageRadio16.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16076),
                ConstantTable.GetInt(16080)
                )
                ;

            this.pageRadio16.TabIndex
                =
                ConstantTable.GetInt(16084);

            this.pageRadio16.TabStop
                =
                ConstantTable.GetInt(16088)
                !=
                0;

            this.pageRadio16.Text
                =
                StringTable.Get(31456);

            this.pageRadio16.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16092)
                !=
                0;




            this.pageRadio8.AutoSize
                =
                ConstantTable.GetInt(16096)
                !=
                0;

            this.pageRadio8.Location
                =
                new Point(
                ConstantTable.GetInt(16100),
                ConstantTable.GetInt(16104)
                )
                ;

            this.pageRadio8.Name
                =
                    StringTable.Get(31475);

            this.pageRadio8.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16108),
                ConstantTable.GetInt(16112)
                )
                ;

            this.pageRadio8.TabIndex
                =
                ConstantTable.GetInt(16116);

            this.pageRadio8.TabStop
                =
                ConstantTable.GetInt(16120)
                !=
                0;

            this.pageRadio8.Text
                =
                StringTable.Get(31496);

            this.pageRadio8.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16124)
                !=
                0;




            this.pageRadio23.AutoSize
                =
                ConstantTable.GetInt(16128)
                !=
                0;

            this.pageRadio23.Location
                =
                new Point(
                ConstantTable.GetInt(16132),
                ConstantTable.GetInt(16136)
                )
                ;

            this.pageRadio23.Name
                =
                    StringTable.Get(31517);

            this.pageRadio23.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16140),
                ConstantTable.GetInt(16144)
                )
                ;

            this.pageRadio23.TabIndex
                =
                ConstantTable.GetInt(16148);

            this.pageRadio23.TabStop
                =
                ConstantTable.GetInt(16152)
                !=
                0;

            this.pageRadio23.Text
                =
                StringTable.Get(31536);

            this.pageRadio23.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16156)
                !=
                0;




            this.pageRadio15.AutoSize
                =
                ConstantTable.GetInt(16160)
                !=
                0;

            this.pageRadio15.Location
                =
                new Point(
                ConstantTable.GetInt(16164),
                ConstantTable.GetInt(16168)
                )
                ;

            this.pageRadio15.Name
                =
                    StringTable.Get(31555);

            this.pageRadio15.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16172),
                ConstantTable.GetInt(16176)
                )
                ;

            this.pageRadio15.TabIndex
                =
                ConstantTable.GetInt(16180);

            this.pageRadio15.TabStop
                =
                ConstantTable.GetInt(16184)
                !=
                0;

            this.pageRadio15.Text
                =
                StringTable.Get(31574);

            this.pageRadio15.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16188)
                !=
                0;




            this.pageRadio7.AutoSize
                =
                ConstantTable.GetInt(16192)
                !=
                0;

            this.pageRadio7.Location
                =
                new Point(
                ConstantTable.GetInt(16196),
                ConstantTable.GetInt(16200)
                )
                ;

            this.pageRadio7.Name
                =
                    StringTable.Get(31593);

            this.pageRadio7.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16204),
                ConstantTable.GetInt(16208)
                )
                ;

            this.pageRadio7.TabIndex
                =
                ConstantTable.GetInt(16212);

            this.pageRadio7.TabStop
                =
                ConstantTable.GetInt(16216)
                !=
                0;

            this.pageRadio7.Text
                =
                StringTable.Get(31612);

            this.pageRadio7.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16220)
                !=
                0;




            this.pageLabel1.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(16224),
                (FontStyle)
                ConstantTable.GetInt(16228),
                (GraphicsUnit)
                ConstantTable.GetInt(16232),
                (byte)
                ConstantTable.GetInt(16236)
                )
                ;

            this.pageLabel1.Location
                =
                new Point(
                ConstantTable.GetInt(16240),
                ConstantTable.GetInt(16244)
                )
                ;

            this.pageLabel1.Name
                =
                    StringTable.Get(9744);

            this.pageLabel1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16248),
                ConstantTable.GetInt(16252)
                )
                ;

            this.pageLabel1.TabIndex
                =
                ConstantTable.GetInt(16256);

            this.pageLabel1.Text
                =
                StringTable.Get(31631);

            this.pageLabel1.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(16260);




            this.pageLabel2.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(16264),
                (FontStyle)
                ConstantTable.GetInt(16268),
                (GraphicsUnit)
                ConstantTable.GetInt(16272),
                (byte)
                ConstantTable.GetInt(16276)
                )
                ;

            this.pageLabel2.Location
                =
                new Point(
                ConstantTable.GetInt(16280),
                ConstantTable.GetInt(16284)
                )
                ;

            this.pageLabel2.Name
                =
                    StringTable.Get(9696);

            this.pageLabel2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16288),
                ConstantTable.GetInt(16292)
                )
                ;

            this.pageLabel2.TabIndex
                =
                ConstantTable.GetInt(16296);

            this.pageLabel2.Text
                =
                StringTable.Get(31640);

            this.pageLabel2.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(16300);




            this.pageLabel3.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(16304),
                (FontStyle)
                ConstantTable.GetInt(16308),
                (GraphicsUnit)
                ConstantTable.GetInt(16312),
                (byte)
                ConstantTable.GetInt(16316)
                )
                ;

            this.pageLabel3.Location
                =
                new Point(
                ConstantTable.GetInt(16320),
                ConstantTable.GetInt(16324)
                )
                ;

            this.pageLabel3.Name
                =
                    StringTable.Get(7090);

            this.pageLabel3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16328),
                ConstantTable.GetInt(16332)
                )
                ;

            this.pageLabel3.TabIndex
                =
                ConstantTable.GetInt(16336);

            this.pageLabel3.Text
                =
                StringTable.Get(31647);

            this.pageLabel3.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(16340);




            this.pageRadio22.AutoSize
                =
                ConstantTable.GetInt(16344)
                !=
                0;

            this.pageRadio22.Location
                =
                new Point(
                ConstantTable.GetInt(16348),
                ConstantTable.GetInt(16352)
                )
                ;

            this.pageRadio22.Name
                =
                    StringTable.Get(31654);

            this.pageRadio22.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16356),
                ConstantTable.GetInt(16360)
                )
                ;

            this.pageRadio22.TabIndex
                =
                ConstantTable.GetInt(16364);

            this.pageRadio22.TabStop
                =
                ConstantTable.GetInt(16368)
                !=
                0;

            this.pageRadio22.Text
                =
                StringTable.Get(31673);

            this.pageRadio22.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16372)
                !=
                0;




            this.pageRadio21.AutoSize
                =
                ConstantTable.GetInt(16376)
                !=
                0;

            this.pageRadio21.Location
                =
                new Point(
                ConstantTable.GetInt(16380),
                ConstantTable.GetInt(16384)
                )
                ;

            this.pageRadio21.Name
                =
                    StringTable.Get(31692);

            this.pageRadio21.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16388),
                ConstantTable.GetInt(16392)
                )
                ;

            this.pageRadio21.TabIndex
                =
                ConstantTable.GetInt(16396);

            this.pageRadio21.TabStop
                =
                ConstantTable.GetInt(16400)
                !=
                0;

            this.pageRadio21.Text
                =
                StringTable.Get(31711);

            this.pageRadio21.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16404)
                !=
                0;




            this.pageRadio20.AutoSize
                =
                ConstantTable.GetInt(16408)
                !=
                0;

            this.pageRadio20.Location
                =
                new Point(
                ConstantTable.GetInt(16412),
                ConstantTable.GetInt(16416)
                )
                ;

            this.pageRadio20.Name
                =
                    StringTable.Get(31730);

            this.pageRadio20.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16420),
                ConstantTable.GetInt(16424)
                )
                ;

            this.pageRadio20.TabIndex
                =
                ConstantTable.GetInt(16428);

            this.pageRadio20.TabStop
                =
                ConstantTable.GetInt(16432)
                !=
                0;

            this.pageRadio20.Text
                =
                StringTable.Get(31749);

            this.pageRadio20.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16436)
                !=
                0;




            this.pageRadio19.AutoSize
                =
                ConstantTable.GetInt(16440)
                !=
                0;

            this.pageRadio19.Location
                =
                new Point(
                ConstantTable.GetInt(16444),
                ConstantTable.GetInt(16448)
                )
                ;

            this.pageRadio19.Name
                =
                    StringTable.Get(31768);

            this.pageRadio19.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16452),
                ConstantTable.GetInt(16456)
                )
                ;

            this.pageRadio19.TabIndex
                =
                ConstantTable.GetInt(16460);

            this.pageRadio19.TabStop
                =
                ConstantTable.GetInt(16464)
                !=
                0;

            this.pageRadio19.Text
                =
                StringTable.Get(31787);

            this.pageRadio19.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16468)
                !=
                0;




            this.pageRadio18.AutoSize
                =
                ConstantTable.GetInt(16472)
                !=
                0;

            this.pageRadio18.Location
                =
                new Point(
                ConstantTable.GetInt(16476),
                ConstantTable.GetInt(16480)
                )
                ;

            this.pageRadio18.Name
                =
                    StringTable.Get(31806);

            this.pageRadio18.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16484),
                ConstantTable.GetInt(16488)
                )
                ;

            this.pageRadio18.TabIndex
                =
                ConstantTable.GetInt(16492);

            this.pageRadio18.TabStop
                =
                ConstantTable.GetInt(16496)
                !=
                0;

            this.pageRadio18.Text
                =
                StringTable.Get(31825);

            this.pageRadio18.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16500)
                !=
                0;




            this.pageRadio17.AutoSize
                =
                ConstantTable.GetInt(16504)
                !=
                0;

            this.pageRadio17.Location
                =
                new Point(
                ConstantTable.GetInt(16508),
                ConstantTable.GetInt(16512)
                )
                ;

            this.pageRadio17.Name
                =
                    StringTable.Get(31844);

            this.pageRadio17.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16516),
                ConstantTable.GetInt(16520)
                )
                ;

            this.pageRadio17.TabIndex
                =
                ConstantTable.GetInt(16524);

            this.pageRadio17.TabStop
                =
                ConstantTable.GetInt(16528)
                !=
                0;

            this.pageRadio17.Text
                =
                StringTable.Get(31861);

            this.pageRadio17.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16532)
                !=
                0;




            this.pageRadio14.AutoSize
                =
                ConstantTable.GetInt(16536)
                !=
                0;

            this.pageRadio14.Location
                =
                new Point(
                ConstantTable.GetInt(16540),
                ConstantTable.GetInt(16544)
                )
                ;

            this.pageRadio14.Name
                =
                    StringTable.Get(31878);

            this.pageRadio14.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16548),
                ConstantTable.GetInt(16552)
                )
                ;

            this.pageRadio14.TabIndex
                =
                ConstantTable.GetInt(16556);

            this.pageRadio14.TabStop
                =
                ConstantTable.GetInt(16560)
                !=
                0;

            this.pageRadio14.Text
                =
                StringTable.Get(25036);

            this.pageRadio14.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16564)
                !=
                0;




            this.pageRadio13.AutoSize
                =
                ConstantTable.GetInt(16568)
                !=
                0;

            this.pageRadio13.Location
                =
                new Point(
                ConstantTable.GetInt(16572),
                ConstantTable.GetInt(16576)
                )
                ;

            this.pageRadio13.Name
                =
                    StringTable.Get(31897);

            this.pageRadio13.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16580),
                ConstantTable.GetInt(16584)
                )
                ;

            this.pageRadio13.TabIndex
                =
                ConstantTable.GetInt(16588);

            this.pageRadio13.TabStop
                =
                ConstantTable.GetInt(16592)
                !=
                0;

            this.pageRadio13.Text
                =
                StringTable.Get(31916);

            this.pageRadio13.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16596)
                !=
                0;




            this.pageRadio12.AutoSize
                =
                ConstantTable.GetInt(16600)
                !=
                0;

            this.pageRadio12.Location
                =
                new Point(
                ConstantTable.GetInt(16604),
                ConstantTable.GetInt(16608)
                )
                ;

            this.pageRadio12.Name
                =
                    StringTable.Get(31935);

            this.pageRadio12.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16612),
                ConstantTable.GetInt(16616)
                )
                ;

            this.pageRadio12.TabIndex
                =
                ConstantTable.GetInt(16620);

            this.pageRadio12.TabStop
                =
                ConstantTable.GetInt(16624)
                !=
                0;

            this.pageRadio12.Text
                =
                StringTable.Get(31954);

            this.pageRadio12.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16628)
                !=
                0;




            this.pageRadio11.AutoSize
                =
                ConstantTable.GetInt(16632)
                !=
                0;

            this.pageRadio11.Location
                =
                new Point(
                ConstantTable.GetInt(16636),
                ConstantTable.GetInt(16640)
                )
                ;

            this.pageRadio11.Name
                =
                    StringTable.Get(31973);

            this.pageRadio11.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16644),
                ConstantTable.GetInt(16648)
                )
                ;

            this.pageRadio11.TabIndex
                =
                ConstantTable.GetInt(16652);

            this.pageRadio11.TabStop
                =
                ConstantTable.GetInt(16656)
                !=
                0;

            this.pageRadio11.Text
                =
                StringTable.Get(31992);

            this.pageRadio11.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16660)
                !=
                0;




            this.pageRadio10.AutoSize
                =
                ConstantTable.GetInt(16664)
                !=
                0;

            this.pageRadio10.Location
                =
                new Point(
                ConstantTable.GetInt(16668),
                ConstantTable.GetInt(16672)
                )
                ;

            this.pageRadio10.Name
                =
                    StringTable.Get(32011);

            this.pageRadio10.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16676),
                ConstantTable.GetInt(16680)
                )
                ;

            this.pageRadio10.TabIndex
                =
                ConstantTable.GetInt(16684);

            this.pageRadio10.TabStop
                =
                ConstantTable.GetInt(16688)
                !=
                0;

            this.pageRadio10.Text
                =
                StringTable.Get(32030);

            this.pageRadio10.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16692)
                !=
                0;




            this.pageRadio9.AutoSize
                =
                ConstantTable.GetInt(16696)
                !=
                0;

            this.pageRadio9.Location
                =
                new Point(
                ConstantTable.GetInt(16700),
                ConstantTable.GetInt(16704)
                )
                ;

            this.pageRadio9.Name
                =
                    StringTable.Get(32049);

            this.pageRadio9.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16708),
                ConstantTable.GetInt(16712)
                )
                ;

            this.pageRadio9.TabIndex
                =
                ConstantTable.GetInt(16716);

            this.pageRadio9.TabStop
                =
                ConstantTable.GetInt(16720)
                !=
                0;

            this.pageRadio9.Text
                =
                StringTable.Get(32068);

            this.pageRadio9.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16724)
                !=
                0;




            this.pageRadio6.AutoSize
                =
                ConstantTable.GetInt(16728)
                !=
                0;

            this.pageRadio6.Location
                =
                new Point(
                ConstantTable.GetInt(16732),
                ConstantTable.GetInt(16736)
                )
                ;

            this.pageRadio6.Name
                =
                    StringTable.Get(32087);

            this.pageRadio6.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16740),
                ConstantTable.GetInt(16744)
                )
                ;

            this.pageRadio6.TabIndex
                =
                ConstantTable.GetInt(16748);

            this.pageRadio6.TabStop
                =
                ConstantTable.GetInt(16752)
                !=
                0;

            this.pageRadio6.Text
                =
                StringTable.Get(32106);

            this.pageRadio6.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16756)
                !=
                0;




            this.pageRadio5.AutoSize
                =
                ConstantTable.GetInt(16760)
                !=
                0;

            this.pageRadio5.Checked
                =
                ConstantTable.GetInt(16764)
                !=
                0;

            this.pageRadio5.Location
                =
                new Point(
                ConstantTable.GetInt(16768),
                ConstantTable.GetInt(16772)
                )
                ;

            this.pageRadio5.Name
                =
                    StringTable.Get(32125);

            this.pageRadio5.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16776),
                ConstantTable.GetInt(16780)
                )
                ;

            this.pageRadio5.TabIndex
                =
                ConstantTable.GetInt(16784);

            this.pageRadio5.TabStop
                =
                ConstantTable.GetInt(16788)
                !=
                0;

            this.pageRadio5.Text
                =
                StringTable.Get(32144);

            this.pageRadio5.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16792)
                !=
                0;




            this.pageRadio4.AutoSize
                =
                ConstantTable.GetInt(16796)
                !=
                0;

            this.pageRadio4.Location
                =
                new Point(
                ConstantTable.GetInt(16800),
                ConstantTable.GetInt(16804)
                )
                ;

            this.pageRadio4.Name
                =
                    StringTable.Get(32163);

            this.pageRadio4.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16808),
                ConstantTable.GetInt(16812)
                )
                ;

            this.pageRadio4.TabIndex
                =
                ConstantTable.GetInt(16816);

            this.pageRadio4.Text
                =
                StringTable.Get(32182);

            this.pageRadio4.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16820)
                !=
                0;




            this.pageRadio3.AutoSize
                =
                ConstantTable.GetInt(16824)
                !=
                0;

            this.pageRadio3.Location
                =
                new Point(
                ConstantTable.GetInt(16828),
                ConstantTable.GetInt(16832)
                )
                ;

            this.pageRadio3.Name
                =
                    StringTable.Get(32201);

            this.pageRadio3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16836),
                ConstantTable.GetInt(16840)
                )
                ;

            this.pageRadio3.TabIndex
                =
                ConstantTable.GetInt(16844);

            this.pageRadio3.Text
                =
                StringTable.Get(32220);

            this.pageRadio3.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16848)
                !=
                0;




            this.pageRadio2.AutoSize
                =
                ConstantTable.GetInt(16852)
                !=
                0;

            this.pageRadio2.Location
                =
                new Point(
                ConstantTable.GetInt(16856),
                ConstantTable.GetInt(16860)
                )
                ;

            this.pageRadio2.Name
                =
                    StringTable.Get(32239);

            this.pageRadio2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16864),
                ConstantTable.GetInt(16868)
                )
                ;

            this.pageRadio2.TabIndex
                =
                ConstantTable.GetInt(16872);

            this.pageRadio2.Text
                =
                StringTable.Get(32258);

            this.pageRadio2.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16876)
                !=
                0;




            this.pageRadio1.AutoSize
                =
                ConstantTable.GetInt(16880)
                !=
                0;

            this.pageRadio1.Location
                =
                new Point(
                ConstantTable.GetInt(16884),
                ConstantTable.GetInt(16888)
                )
                ;

            this.pageRadio1.Name
                =
                    StringTable.Get(32277);

            this.pageRadio1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16892),
                ConstantTable.GetInt(16896)
                )
                ;

            this.pageRadio1.TabIndex
                =
                ConstantTable.GetInt(16900);

            this.pageRadio1.Text
                =
                StringTable.Get(32296);

            this.pageRadio1.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16904)
                !=
                0;




            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio6);

            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio5);

            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio4);

            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio3);

            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio2);

            this.scaleGroupBox.Controls.Add(
                    this.scaleRadio1);

            this.scaleGroupBox.Location
                =
                new Point(
                ConstantTable.GetInt(16908),
                ConstantTable.GetInt(16912)
                )
                ;

            this.scaleGroupBox.Name
                =
                    StringTable.Get(32315);

            this.scaleGroupBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16916),
                ConstantTable.GetInt(16920)
                )
                ;

            this.scaleGroupBox.TabIndex
                =
                ConstantTable.GetInt(16924);

            this.scaleGroupBox.TabStop
                =
                ConstantTable.GetInt(16928)
                !=
                0;

            this.scaleGroupBox.Text
                =
                StringTable.Get(32340);




            this.scaleRadio6.AutoSize
                =
                ConstantTable.GetInt(16932)
                !=
                0;

            this.scaleRadio6.Checked
                =
                ConstantTable.GetInt(16936)
                !=
                0;

            this.scaleRadio6.Location
                =
                new Point(
                ConstantTable.GetInt(16940),
                ConstantTable.GetInt(16944)
                )
                ;

            this.scaleRadio6.Name
                =
                    StringTable.Get(32375);

            this.scaleRadio6.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16948),
                ConstantTable.GetInt(16952)
                )
                ;

            this.scaleRadio6.TabIndex
                =
                ConstantTable.GetInt(16956);

            this.scaleRadio6.TabStop
                =
                ConstantTable.GetInt(16960)
                !=
                0;

            this.scaleRadio6.Text
                =
                StringTable.Get(22182);

            this.scaleRadio6.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16964)
                !=
                0;




            this.scaleRadio5.AutoSize
                =
                ConstantTable.GetInt(16968)
                !=
                0;

            this.scaleRadio5.Location
                =
                new Point(
                ConstantTable.GetInt(16972),
                ConstantTable.GetInt(16976)
                )
                ;

            this.scaleRadio5.Name
                =
                    StringTable.Get(32390);

            this.scaleRadio5.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(16980),
                ConstantTable.GetInt(16984)
                )
                ;

            this.scaleRadio5.TabIndex
                =
                ConstantTable.GetInt(16988);

            this.scaleRadio5.Text
                =
                StringTable.Get(22137);

            this.scaleRadio5.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(16992)
                !=
                0;




            this.scaleRadio4.AutoSize
                =
                ConstantTable.GetInt(16996)
                !=
                0;

            this.scaleRadio4.Location
                =
                new Point(
                ConstantTable.GetInt(17000),
                ConstantTable.GetInt(17004)
                )
                ;

            this.scaleRadio4.Name
                =
                    StringTable.Get(32405);

            this.scaleRadio4.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17008),
                ConstantTable.GetInt(17012)
                )
                ;

            this.scaleRadio4.TabIndex
                =
                ConstantTable.GetInt(17016);

            this.scaleRadio4.Text
                =
                StringTable.Get(22124);

            this.scaleRadio4.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17020)
                !=
                0;




            this.scaleRadio3.AutoSize
                =
                ConstantTable.GetInt(17024)
                !=
                0;

            this.scaleRadio3.Location
                =
                new Point(
                ConstantTable.GetInt(17028),
                ConstantTable.GetInt(17032)
                )
                ;

            this.scaleRadio3.Name
                =
                    StringTable.Get(32420);

            this.scaleRadio3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17036),
                ConstantTable.GetInt(17040)
                )
                ;

            this.scaleRadio3.TabIndex
                =
                ConstantTable.GetInt(17044);

            this.scaleRadio3.Text
                =
                StringTable.Get(22111);

            this.scaleRadio3.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17048)
                !=
                0;




            this.scaleRadio2.AutoSize
                =
                ConstantTable.GetInt(17052)
                !=
                0;

            this.scaleRadio2.Location
                =
                new Point(
                ConstantTable.GetInt(17056),
                ConstantTable.GetInt(17060)
                )
                ;

            this.scaleRadio2.Name
                =
                    StringTable.Get(32435);

            this.scaleRadio2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17064),
                ConstantTable.GetInt(17068)
                )
                ;

            this.scaleRadio2.TabIndex
                =
                ConstantTable.GetInt(17072);

            this.scaleRadio2.Text
                =
                StringTable.Get(22085);

            this.scaleRadio2.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17076)
                !=
                0;




            this.scaleRadio1.AutoSize
                =
                ConstantTable.GetInt(17080)
                !=
                0;

            this.scaleRadio1.Location
                =
                new Point(
                ConstantTable.GetInt(17084),
                ConstantTable.GetInt(17088)
                )
                ;

            this.scaleRadio1.Name
                =
                    StringTable.Get(32450);

            this.scaleRadio1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17092),
                ConstantTable.GetInt(17096)
                )
                ;

            this.scaleRadio1.TabIndex
                =
                ConstantTable.GetInt(17100);

            this.scaleRadio1.Text
                =
                StringTable.Get(22074);

            this.scaleRadio1.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17104)
                !=
                0;




            this.showTooltipsCheckBox.Location
                =
                new Point(
                ConstantTable.GetInt(17108),
                ConstantTable.GetInt(17112)
                )
                ;

            this.showTooltipsCheckBox.Name
                =
                    StringTable.Get(32463);

            this.showTooltipsCheckBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17116),
                ConstantTable.GetInt(17120)
                )
                ;

            this.showTooltipsCheckBox.TabIndex
                =
                ConstantTable.GetInt(17124);

            this.showTooltipsCheckBox.Text
                =
                    StringTable.Get(32502);

            this.toolTip.SetToolTip(
                    this.showTooltipsCheckBox,
                    StringTable.Get(32593)
                    );

            this.showTooltipsCheckBox.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17128)
                !=
                0;

            this.showTooltipsCheckBox.Visible
                =
                ConstantTable.GetInt(17132)
                !=
                0;




            this.autoSaveCheckBox.Location
                =
                new Point(
                ConstantTable.GetInt(17136),
                ConstantTable.GetInt(17140)
                )
                ;

            this.autoSaveCheckBox.Name
                =
                    StringTable.Get(32779);

            this.autoSaveCheckBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17144),
                ConstantTable.GetInt(17148)
                )
                ;

            this.autoSaveCheckBox.TabIndex
                =
                ConstantTable.GetInt(17152);

            this.autoSaveCheckBox.Text
                =
                    StringTable.Get(32802);

            this.toolTip.SetToolTip(
                    this.autoSaveCheckBox,
                    StringTable.Get(32907)
                    );

            this.autoSaveCheckBox.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17156)
                !=
                0;




            this.stateGroupBox.Controls.Add(
                    this.stateRadio5);

            this.stateGroupBox.Controls.Add(
                    this.stateRadio4);

            this.stateGroupBox.Controls.Add(
                    this.stateRadio3);

            this.stateGroupBox.Controls.Add(
                    this.stateRadio2);

            this.stateGroupBox.Controls.Add(
                    this.stateRadio1);

            this.stateGroupBox.Location
                =
                new Point(
                ConstantTable.GetInt(17160),
                ConstantTable.GetInt(17164)
                )
                ;

            this.stateGroupBox.Name
                =
                    StringTable.Get(33083);

            this.stateGroupBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17168),
                ConstantTable.GetInt(17172)
                )
                ;

            this.stateGroupBox.TabIndex
                =
                ConstantTable.GetInt(17176);

            this.stateGroupBox.TabStop
                =
                ConstantTable.GetInt(17180)
                !=
                0;

            this.stateGroupBox.Text
                =
                StringTable.Get(33108);




            this.stateRadio5.AutoSize
                =
                ConstantTable.GetInt(17184)
                !=
                0;

            this.stateRadio5.Location
                =
                new Point(
                ConstantTable.GetInt(17188),
                ConstantTable.GetInt(17192)
                )
                ;

            this.stateRadio5.Name
                =
                    StringTable.Get(33129);

            this.stateRadio5.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17196),
                ConstantTable.GetInt(17200)
                )
                ;

            this.stateRadio5.TabIndex
                =
                ConstantTable.GetInt(17204);

            this.stateRadio5.Text
                =
                StringTable.Get(33148);

            this.stateRadio5.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17208)
                !=
                0;




            this.stateRadio4.AutoSize
                =
                ConstantTable.GetInt(17212)
                !=
                0;

            this.stateRadio4.Location
                =
                new Point(
                ConstantTable.GetInt(17216),
                ConstantTable.GetInt(17220)
                )
                ;

            this.stateRadio4.Name
                =
                    StringTable.Get(33161);

            this.stateRadio4.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17224),
                ConstantTable.GetInt(17228)
                )
                ;

            this.stateRadio4.TabIndex
                =
                ConstantTable.GetInt(17232);

            this.stateRadio4.Text
                =
                StringTable.Get(33180);

            this.stateRadio4.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17236)
                !=
                0;




            this.stateRadio3.AutoSize
                =
                ConstantTable.GetInt(17240)
                !=
                0;

            this.stateRadio3.Checked
                =
                ConstantTable.GetInt(17244)
                !=
                0;

            this.stateRadio3.Location
                =
                new Point(
                ConstantTable.GetInt(17248),
                ConstantTable.GetInt(17252)
                )
                ;

            this.stateRadio3.Name
                =
                    StringTable.Get(33193);

            this.stateRadio3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17256),
                ConstantTable.GetInt(17260)
                )
                ;

            this.stateRadio3.TabIndex
                =
                ConstantTable.GetInt(17264);

            this.stateRadio3.TabStop
                =
                ConstantTable.GetInt(17268)
                !=
                0;

            this.stateRadio3.Text
                =
                StringTable.Get(33212);

            this.stateRadio3.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17272)
                !=
                0;




            this.stateRadio2.AutoSize
                =
                ConstantTable.GetInt(17276)
                !=
                0;

            this.stateRadio2.Location
                =
                new Point(
                ConstantTable.GetInt(17280),
                ConstantTable.GetInt(17284)
                )
                ;

            this.stateRadio2.Name
                =
                    StringTable.Get(33225);

            this.stateRadio2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17288),
                ConstantTable.GetInt(17292)
                )
                ;

            this.stateRadio2.TabIndex
                =
                ConstantTable.GetInt(17296);

            this.stateRadio2.Text
                =
                StringTable.Get(33244);

            this.stateRadio2.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17300)
                !=
                0;




            this.stateRadio1.AutoSize
                =
                ConstantTable.GetInt(17304)
                !=
                0;

            this.stateRadio1.Location
                =
                new Point(
                ConstantTable.GetInt(17308),
                ConstantTable.GetInt(17312)
                )
                ;

            this.stateRadio1.Name
                =
                    StringTable.Get(33257);

            this.stateRadio1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17316),
                ConstantTable.GetInt(17320)
                )
                ;

            this.stateRadio1.TabIndex
                =
                ConstantTable.GetInt(17324);

            this.stateRadio1.Text
                =
                StringTable.Get(33274);

            this.stateRadio1.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17328)
                !=
                0;




            this.priorityGroupBox.Controls.Add(
                    this.fullAudioRadio);

            this.priorityGroupBox.Controls.Add(
                    this.stereoRadio);

            this.priorityGroupBox.Controls.Add(
                    this.monoRadio);

            this.priorityGroupBox.Controls.Add(
                    this.audioOffRadio);

            this.priorityGroupBox.Location
                =
                new Point(
                ConstantTable.GetInt(17332),
                ConstantTable.GetInt(17336)
                )
                ;

            this.priorityGroupBox.Name
                =
                    StringTable.Get(33285);

            this.priorityGroupBox.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17340),
                ConstantTable.GetInt(17344)
                )
                ;

            this.priorityGroupBox.TabIndex
                =
                ConstantTable.GetInt(17348);

            this.priorityGroupBox.TabStop
                =
                ConstantTable.GetInt(17352)
                !=
                0;

            this.priorityGroupBox.Text
                =
                StringTable.Get(33310);




            this.fullAudioRadio.AutoSize
                =
                ConstantTable.GetInt(17356)
                !=
                0;

            this.fullAudioRadio.Checked
                =
                ConstantTable.GetInt(17360)
                !=
                0;

            this.fullAudioRadio.Location
                =
                new Point(
                ConstantTable.GetInt(17364),
                ConstantTable.GetInt(17368)
                )
                ;

            this.fullAudioRadio.Name
                =
                    StringTable.Get(33339);

            this.fullAudioRadio.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17372),
                ConstantTable.GetInt(17376)
                )
                ;

            this.fullAudioRadio.TabIndex
                =
                ConstantTable.GetInt(17380);

            this.fullAudioRadio.TabStop
                =
                ConstantTable.GetInt(17384)
                !=
                0;

            this.fullAudioRadio.Text
                =
                StringTable.Get(22350);

            this.fullAudioRadio.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17388)
                !=
                0;




            this.stereoRadio.AutoSize
                =
                ConstantTable.GetInt(17392)
                !=
                0;

            this.stereoRadio.Location
                =
                new Point(
                ConstantTable.GetInt(17396),
                ConstantTable.GetInt(17400)
                )
                ;

            this.stereoRadio.Name
                =
                    StringTable.Get(33360);

            this.stereoRadio.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17404),
                ConstantTable.GetInt(17408)
                )
                ;

            this.stereoRadio.TabIndex
                =
                ConstantTable.GetInt(17412);

            this.stereoRadio.Text
                =
                StringTable.Get(22327);

            this.stereoRadio.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17416)
                !=
                0;




            this.monoRadio.AutoSize
                =
                ConstantTable.GetInt(17420)
                !=
                0;

            this.monoRadio.Location
                =
                new Point(
                ConstantTable.GetInt(17424),
                ConstantTable.GetInt(17428)
                )
                ;

            this.monoRadio.Name
                =
                    StringTable.Get(33381);

            this.monoRadio.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17432),
                ConstantTable.GetInt(17436)
                )
                ;

            this.monoRadio.TabIndex
                =
                ConstantTable.GetInt(17440);

            this.monoRadio.Text
                =
                StringTable.Get(22302);

            this.monoRadio.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17444)
                !=
                0;




            this.audioOffRadio.AutoSize
                =
                ConstantTable.GetInt(17448)
                !=
                0;

            this.audioOffRadio.Location
                =
                new Point(
                ConstantTable.GetInt(17452),
                ConstantTable.GetInt(17456)
                )
                ;

            this.audioOffRadio.Name
                =
                    StringTable.Get(33400);

            this.audioOffRadio.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17460),
                ConstantTable.GetInt(17464)
                )
                ;

            this.audioOffRadio.TabIndex
                =
                ConstantTable.GetInt(17468);

            this.audioOffRadio.Text
                =
                StringTable.Get(22281);

            this.audioOffRadio.UseVisualStyleBackColor
                =
                ConstantTable.GetInt(17472)
                !=
                0;




            this.infoLabel.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17476),
                (FontStyle)
                ConstantTable.GetInt(17480),
                (GraphicsUnit)
                ConstantTable.GetInt(17484),
                (byte)
                ConstantTable.GetInt(17488)
                )
                ;

            this.infoLabel.Location
                =
                new Point(
                ConstantTable.GetInt(17492),
                ConstantTable.GetInt(17496)
                )
                ;

            this.infoLabel.Name
                =
                    StringTable.Get(9774);

            this.infoLabel.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17500),
                ConstantTable.GetInt(17504)
                )
                ;

            this.infoLabel.TabIndex
                =
                ConstantTable.GetInt(17508);

            this.infoLabel.Text
                =
                StringTable.Get(33419);




            this.tickLabel1.AutoSize
                =
                ConstantTable.GetInt(17512)
                !=
                0;

            this.tickLabel1.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17516),
                (FontStyle)
                ConstantTable.GetInt(17520),
                (GraphicsUnit)
                ConstantTable.GetInt(17524),
                (byte)
                ConstantTable.GetInt(17528)
                )
                ;

            this.tickLabel1.Location
                =
                new Point(
                ConstantTable.GetInt(17532),
                ConstantTable.GetInt(17536)
                )
                ;

            this.tickLabel1.Name
                =
                    StringTable.Get(26100);

            this.tickLabel1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17540),
                ConstantTable.GetInt(17544)
                )
                ;

            this.tickLabel1.TabIndex
                =
                ConstantTable.GetInt(17548);

            this.tickLabel1.Text
                =
                StringTable.Get(26115);

            this.tickLabel1.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17552);




            this.tickLabel2.AutoSize
                =
                ConstantTable.GetInt(17556)
                !=
                0;

            this.tickLabel2.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17560),
                (FontStyle)
                ConstantTable.GetInt(17564),
                (GraphicsUnit)
                ConstantTable.GetInt(17568),
                (byte)
                ConstantTable.GetInt(17572)
                )
                ;

            this.tickLabel2.Location
                =
                new Point(
                ConstantTable.GetInt(17576),
                ConstantTable.GetInt(17580)
                )
                ;

            this.tickLabel2.Name
                =
                    StringTable.Get(26130);

            this.tickLabel2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17584),
                ConstantTable.GetInt(17588)
                )
                ;

            this.tickLabel2.TabIndex
                =
                ConstantTable.GetInt(17592);

            this.tickLabel2.Text
                =
                StringTable.Get(26145);

            this.tickLabel2.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17596);




            this.tickLabel3.AutoSize
                =
                ConstantTable.GetInt(17600)
                !=
                0;

            this.tickLabel3.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17604),
                (FontStyle)
                ConstantTable.GetInt(17608),
                (GraphicsUnit)
                ConstantTable.GetInt(17612),
                (byte)
                ConstantTable.GetInt(17616)
                )
                ;

            this.tickLabel3.Location
                =
                new Point(
                ConstantTable.GetInt(17620),
                ConstantTable.GetInt(17624)
                )
                ;

            this.tickLabel3.Name
                =
                    StringTable.Get(26158);

            this.tickLabel3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17628),
                ConstantTable.GetInt(17632)
                )
                ;

            this.tickLabel3.TabIndex
                =
                ConstantTable.GetInt(17636);

            this.tickLabel3.Text
                =
                StringTable.Get(26173);

            this.tickLabel3.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17640);




            this.tickLabel4.AutoSize
                =
                ConstantTable.GetInt(17644)
                !=
                0;

            this.tickLabel4.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17648),
                (FontStyle)
                ConstantTable.GetInt(17652),
                (GraphicsUnit)
                ConstantTable.GetInt(17656),
                (byte)
                ConstantTable.GetInt(17660)
                )
                ;

            this.tickLabel4.Location
                =
                new Point(
                ConstantTable.GetInt(17664),
                ConstantTable.GetInt(17668)
                )
                ;

            this.tickLabel4.Name
                =
                    StringTable.Get(26182);

            this.tickLabel4.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17672),
                ConstantTable.GetInt(17676)
                )
                ;

            this.tickLabel4.TabIndex
                =
                ConstantTable.GetInt(17680);

            this.tickLabel4.Text
                =
                StringTable.Get(26197);

            this.tickLabel4.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17684);




            this.tickLabel5.AutoSize
                =
                ConstantTable.GetInt(17688)
                !=
                0;

            this.tickLabel5.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17692),
                (FontStyle)
                ConstantTable.GetInt(17696),
                (GraphicsUnit)
                ConstantTable.GetInt(17700),
                (byte)
                ConstantTable.GetInt(17704)
                )
                ;

            this.tickLabel5.Location
                =
                new Point(
                ConstantTable.GetInt(17708),
                ConstantTable.GetInt(17712)
                )
                ;

            this.tickLabel5.Name
                =
                    StringTable.Get(26214);

            this.tickLabel5.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17716),
                ConstantTable.GetInt(17720)
                )
                ;

            this.tickLabel5.TabIndex
                =
                ConstantTable.GetInt(17724);

            this.tickLabel5.Text
                =
                StringTable.Get(26229);

            this.tickLabel5.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17728);




            this.tickLabel6.AutoSize
                =
                ConstantTable.GetInt(17732)
                !=
                0;

            this.tickLabel6.Font
                =
                new System.Drawing.Font(
                StringTable.Get(2300),
                ConstantTable.GetFloat(17736),
                (FontStyle)
                ConstantTable.GetInt(17740),
                (GraphicsUnit)
                ConstantTable.GetInt(17744),
                (byte)
                ConstantTable.GetInt(17748)
                )
                ;

            this.tickLabel6.Location
                =
                new Point(
                ConstantTable.GetInt(17752),
                ConstantTable.GetInt(17756)
                )
                ;

            this.tickLabel6.Name
                =
                    StringTable.Get(26240);

            this.tickLabel6.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17760),
                ConstantTable.GetInt(17764)
                )
                ;

            this.tickLabel6.TabIndex
                =
                ConstantTable.GetInt(17768);

            this.tickLabel6.Text
                =
                StringTable.Get(26255);

            this.tickLabel6.TextAlign
                =
                (ContentAlignment)ConstantTable.GetInt(17772);




            this.levelTrackBar.LargeChange
                =
                ConstantTable.GetInt(17776);

            this.levelTrackBar.Location
                =
                new Point(
                ConstantTable.GetInt(17780),
                ConstantTable.GetInt(17784)
                )
                ;

            this.levelTrackBar.Maximum
                =
                ConstantTable.GetInt(17788);

            this.levelTrackBar.Name
                =
                    StringTable.Get(26270);

            this.levelTrackBar.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17792),
                ConstantTable.GetInt(17796)
                )
                ;

            this.levelTrackBar.TabIndex
                =
                ConstantTable.GetInt(17800);

            this.levelTrackBar.Value
                =
                ConstantTable.GetInt(17804);




            this.captionLabel1.AutoSize
                =
                ConstantTable.GetInt(17808)
                !=
                0;

            this.captionLabel1.Location
                =
                new Point(
                ConstantTable.GetInt(17812),
                ConstantTable.GetInt(17816)
                )
                ;

            this.captionLabel1.Name
                =
                    StringTable.Get(26289);

            this.captionLabel1.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17820),
                ConstantTable.GetInt(17824)
                )
                ;

            this.captionLabel1.TabIndex
                =
                ConstantTable.GetInt(17828);

            this.captionLabel1.Text
                =
                StringTable.Get(26304);




            this.captionLabel2.AutoSize
                =
                ConstantTable.GetInt(17832)
                !=
                0;

            this.captionLabel2.Location
                =
                new Point(
                ConstantTable.GetInt(17836),
                ConstantTable.GetInt(17840)
                )
                ;

            this.captionLabel2.Name
                =
                    StringTable.Get(26317);

            this.captionLabel2.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17844),
                ConstantTable.GetInt(17848)
                )
                ;

            this.captionLabel2.TabIndex
                =
                ConstantTable.GetInt(17852);

            this.captionLabel2.Text
                =
                StringTable.Get(26330);




            this.captionLabel3.AutoSize
                =
                ConstantTable.GetInt(17856)
                !=
                0;

            this.captionLabel3.Location
                =
                new Point(
                ConstantTable.GetInt(17860),
                ConstantTable.GetInt(17864)
                )
                ;

            this.captionLabel3.Name
                =
                    StringTable.Get(26601);

            this.captionLabel3.Size
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17868),
                ConstantTable.GetInt(17872)
                )
                ;

            this.captionLabel3.TabIndex
                =
                ConstantTable.GetInt(17876);

            this.captionLabel3.Text
                =
                StringTable.Get(26622);




            this.AutoScaleDimensions
                =
                new SizeF(
                ConstantTable.GetFloat(17880),
                ConstantTable.GetFloat(17884)
                );

            this.AutoScaleMode
                =
                (AutoScaleMode)
                ConstantTable.GetInt(17888);

            this.ClientSize
                =
                new System.Drawing.Size(
                ConstantTable.GetInt(17892),
                ConstantTable.GetInt(17896)
                )
                ;

            this.Controls.Add(this.tickLabel1);

            this.Controls.Add(this.tickLabel2);

            this.Controls.Add(this.tickLabel3);

            this.Controls.Add(this.tickLabel4);

            this.Controls.Add(this.tickLabel5);

            this.Controls.Add(this.tickLabel6);

            this.Controls.Add(this.levelTrackBar);

            this.Controls.Add(this.captionLabel1);

            this.Controls.Add(this.captionLabel2);

            this.Controls.Add(this.captionLabel3);

            this.Controls.Add(this.infoLabel);

            this.Controls.Add(this.autoSaveCheckBox);

            this.Controls.Add(this.showTooltipsCheckBox);

            this.Controls.Add(this.priorityGroupBox);

            this.Controls.Add(this.stateGroupBox);

            this.Controls.Add(this.scaleGroupBox);

            this.Controls.Add(this.pageGroupBox);

            this.Controls.Add(this.cancelButton);

            this.Controls.Add(this.okButton);

            this.FormBorderStyle
                =
                (FormBorderStyle)ConstantTable.GetInt(17900);

            this.HelpButton
                =
                ConstantTable.GetInt(17904)
                !=
                0;

            this.MaximizeBox
                =
                ConstantTable.GetInt(17908)
                !=
                0;

            this.MinimizeBox
                =
                ConstantTable.GetInt(17912)
                !=
                0;

            this.Name
                =
                    StringTable.Get(33611);

            this.ShowIcon
                =
                ConstantTable.GetInt(17916)
                !=
                0;

            this.ShowInTaskbar
                =
                ConstantTable.GetInt(17920)
                !=
                0;

            this.StartPosition
                =
                (FormStartPosition)
                ConstantTable.GetInt(17924);

            this.Text
                =
                    StringTable.Get(33648);

            this.HelpButtonClicked
                +=
                    new System.ComponentModel.CancelEventHandler(
                    this.PageSelectionDialog_HelpButtonClicked);

            this.Load
                +=
                    new System.EventHandler(
                    this.PageSelectionDialog_Load);


            this.pageGroupBox.ResumeLayout(
            ConstantTable.GetInt(17928)
                !=
                0);

            this.pageGroupBox.PerformLayout();



            this.scaleGroupBox.ResumeLayout(
            ConstantTable.GetInt(17932)
                !=
                0);

            this.scaleGroupBox.PerformLayout();



            this.stateGroupBox.ResumeLayout(
            ConstantTable.GetInt(17936)
                !=
                0);

            this.stateGroupBox.PerformLayout();



            this.priorityGroupBox.ResumeLayout(
            ConstantTable.GetInt(17940)
                !=
                0);

            this.priorityGroupBox.PerformLayout();


            ((System.ComponentModel.ISupportInitialize)this.levelTrackBar).EndInit();
            this.ResumeLayout(
            ConstantTable.GetInt(17944)
                !=
                0);

            this.PerformLayout();
        }
    }
}
