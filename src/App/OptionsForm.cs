/*
 * Runs an options dialog for a project wizard. LoadOptions takes an input id and reads the stored
 * flag word and three numeric values from NativeSettings.ProjectApi, scanning the input for flags
 * when that read fails, then shows them through UpdateControls. The OK handler rebuilds the flag
 * word from the check boxes, for one OEM code also adds or removes two named display objects, and
 * writes everything back with ProjectWizSetOpts. UpdateControls and the change handlers share the
 * ignoreEvents field, which lets programmatic updates avoid triggering the handlers' cross-updates
 * between boxes and values. LoadOptions should run before the form is shown, since inputId
 * otherwise keeps its table default.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Checked first by all five change handlers, and while it holds each of them returns
        /// without touching other controls. UpdateControls and the option9 and option10 handlers
        /// set it from the table before they change controls and set it again afterwards.
        /// </summary>
        private bool ignoreEvents;
        /// <summary>
        /// The input the dialog works on. LoadOptions replaces it, the Defaults button passes it to
        /// ProjectWizScanInput, and the OK button passes it to DispObjAdd.
        /// </summary>
        private uint inputId = (uint)ConstantTable.GetInt(40576);

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Constructor
        public OptionsForm()
        {
            InitializeComponent();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Load the wizard options for the given input into the dialog
        public unsafe void LoadOptions(uint input)
        {
            // Stored first, because the fallback scan below and the later button handlers all read
            // the field rather than the argument.
            inputId = input;
            // Defaults for the flag word and the three values. They are passed by address to
            // ProjectWizGetOpts, which may overwrite them.
            uint flags = (uint)ConstantTable.GetInt(39300);
            float width = ConstantTable.GetFloat(39304);
            float height = ConstantTable.GetFloat(39308);
            float frameRate = ConstantTable.GetFloat(39312);
            // For this OEM code the three defaults are replaced before the native read, so they
            // are what remains if the read leaves them untouched.
            if (NativeSettings.OemCode == ConstantTable.GetInt(39320))
            {
                width = ConstantTable.GetFloat(39324);
                height = ConstantTable.GetFloat(39328);
                frameRate = ConstantTable.GetFloat(39332);
            }
            // The method is unsafe only because of these pointers to locals. The native call fills
            // the flags and values in place and returns a status.
            int result = NativeSettings.ProjectApi.ProjectWizGetOpts(&flags, &width, &height, &frameRate);
            // A status below the table threshold counts as a failed read. The flags are then
            // rebuilt by scanning the input, while width, height and frameRate keep whatever
            // values they hold at this point.
            if (result < ConstantTable.GetInt(39336))
            {
                flags = NativeSettings.ProjectApi.ProjectWizScanInput(inputId);
            }
            // Whether the three values reach the numeric controls comes from the table, not from
            // the read status.
            UpdateControls(flags, ConstantTable.GetInt(39340) != 0, width, height, frameRate);
            // Only under this OEM code do the display-object boxes get captions, and these are the
            // same strings the OK handler passes to DispObjFind. The early return means the
            // visibility settings below apply only to other codes.
            if (NativeSettings.OemCode == ConstantTable.GetInt(39344))
            {
                displayObject1CheckBox.Text = StringTable.Get(67439);
                displayObject2CheckBox.Text = StringTable.Get(67462);
                displayObjectsLabel.Visible = ConstantTable.GetInt(39348) != 0;
                displayObject1CheckBox.Visible = ConstantTable.GetInt(39352) != 0;
                displayObject2CheckBox.Visible = ConstantTable.GetInt(39356) != 0;
                return;
            }
            displayObjectsLabel.Visible = ConstantTable.GetInt(39360) != 0;
            displayObject1CheckBox.Visible = ConstantTable.GetInt(39364) != 0;
            displayObject2CheckBox.Visible = ConstantTable.GetInt(39368) != 0;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Store the options and close the dialog
        private void okButton_Click(object sender, EventArgs e)
        {
            // Flags are rebuilt from a table start value, with one table bit ORed in per checked
            // box. For example, with only option1 and option3 checked the result is the start
            // value OR the option1 bit OR the option3 bit. No bit from the loaded flags survives
            // unless its box is checked.
            uint flags = (uint)ConstantTable.GetInt(39372);
            if (option1CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39376);
            }
            if (option2CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39380);
            }
            if (option3CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39384);
            }
            if (option4CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39388);
            }
            if (option5CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39392);
            }
            if (option6CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39396);
            }
            if (option7CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39400);
            }
            if (option8CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39404);
            }
            if (option9CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39408);
            }
            if (option10CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39412);
            }
            if (option11CheckBox.Checked)
            {
                flags |= (uint)ConstantTable.GetInt(39416);
            }

            // Display-object bits and objects are handled only under this OEM code, matching the
            // branch in UpdateControls that sets these boxes.
            if (NativeSettings.OemCode == ConstantTable.GetInt(39420))
            {
                if (displayObject1CheckBox.Checked)
                {
                    flags |= (uint)ConstantTable.GetInt(39424);
                }
                if (displayObject2CheckBox.Checked)
                {
                    flags |= (uint)ConstantTable.GetInt(39428);
                }

                // The object is looked up by the same caption string LoadOptions assigns. A result
                // equal to the table sentinel is treated as not found.
                uint dispObj = NativeSettings.DispObjApi.DispObjFind(StringTable.Get(67439));
                if ((int)dispObj == ConstantTable.GetInt(39432))
                {
                    // Not found and checked: a new object is added for inputId. It is renamed to
                    // the searched name so a later DispObjFind locates it, and it is given a style
                    // file from the data folder.
                    if (displayObject1CheckBox.Checked)
                    {
                        string stylePath = Path.Combine(AppStartup.EnsureDataFolder(StringTable.Get(36377)), StringTable.Get(67477));
                        dispObj = NativeSettings.DispObjApi.DispObjAdd((uint)ConstantTable.GetInt(39436), inputId);
                        if ((int)dispObj != ConstantTable.GetInt(39440))
                        {
                            NativeSettings.DispObjApi.DispObjRename(dispObj, StringTable.Get(67439));
                            // If the style import returns below the threshold, the new object is
                            // removed again, so a failed import leaves no object under that name.
                            if (NativeSettings.DispObjApi.DispObjImportStyle(dispObj, stylePath, (uint)ConstantTable.GetInt(39444)) < ConstantTable.GetInt(39448))
                            {
                                NativeSettings.DispObjApi.DispObjRemove(dispObj, (uint)ConstantTable.GetInt(39452));
                            }
                        }
                    }
                }
                else if (!displayObject1CheckBox.Checked)
                {
                    // Found but unchecked: the existing object is removed. Found and checked
                    // leaves it as it is, so its style is not imported again.
                    NativeSettings.DispObjApi.DispObjRemove(dispObj, (uint)ConstantTable.GetInt(39456));
                }

                // The same add-or-remove cycle runs for the second object, with its own name and
                // style file.
                dispObj = NativeSettings.DispObjApi.DispObjFind(StringTable.Get(67462));
                if ((int)dispObj == ConstantTable.GetInt(39460))
                {
                    if (displayObject2CheckBox.Checked)
                    {
                        string stylePath = Path.Combine(AppStartup.EnsureDataFolder(StringTable.Get(36377)), StringTable.Get(67532));
                        dispObj = NativeSettings.DispObjApi.DispObjAdd((uint)ConstantTable.GetInt(39464), inputId);
                        if ((int)dispObj != ConstantTable.GetInt(39468))
                        {
                            NativeSettings.DispObjApi.DispObjRename(dispObj, StringTable.Get(67462));
                            if (NativeSettings.DispObjApi.DispObjImportStyle(dispObj, stylePath, (uint)ConstantTable.GetInt(39472)) < ConstantTable.GetInt(39476))
                            {
                                NativeSettings.DispObjApi.DispObjRemove(dispObj, (uint)ConstantTable.GetInt(39480));
                            }
                        }
                    }
                }
                else if (!displayObject2CheckBox.Checked)
                {
                    NativeSettings.DispObjApi.DispObjRemove(dispObj, (uint)ConstantTable.GetInt(39484));
                }
            }

            // The decimal control values are narrowed to float for the native call. Flags and
            // values are written only after both display objects have been handled.
            NativeSettings.ProjectApi.ProjectWizSetOpts(flags,
                                                        (float)value1UpDown.Value,
                                                        (float)value2UpDown.Value,
                                                        (float)value3UpDown.Value);
            DialogResult = (DialogResult)ConstantTable.GetInt(39488);
            Hide();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Ends without calling ProjectWizSetOpts or touching display objects, so nothing
            // stored changes.
            DialogResult = (DialogResult)ConstantTable.GetInt(39492);
            Hide();
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Reload the options scanned from the current input
        private void defaultsButton_Click(object sender, EventArgs e)
        {
            // Restores the flags scanned from inputId. The one-argument overload decides from the
            // table whether the numeric controls change as well.
            UpdateControls(NativeSettings.ProjectApi.ProjectWizScanInput(inputId));
        }

        /// <summary>
        /// Supplies applyValues and the three numbers from the table, so a caller that has only a
        /// flag word can refresh the boxes.
        /// </summary>
        private void UpdateControls(uint flags)
        {
            UpdateControls(flags,
                           ConstantTable.GetInt(39496) != 0,
                           ConstantTable.GetFloat(39500),
                           ConstantTable.GetFloat(39504),
                           ConstantTable.GetFloat(39508));
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Show the given flags and values in the controls
        private void UpdateControls(uint flags, bool applyValues, float width, float height, float frameRate)
        {
            // Set before any control changes. Because the change handlers check this field, the
            // assignments below reach their bodies only if the table value leaves it clear.
            ignoreEvents = ConstantTable.GetInt(39512) != 0;
            // Each option box mirrors one table bit of flags. The box gets one table value when
            // the bit is present and another when it is absent.
            if (((int)flags & ConstantTable.GetInt(39516)) != 0)
            {
                option1CheckBox.Checked = ConstantTable.GetInt(39520) != 0;
            }
            else
            {
                option1CheckBox.Checked = ConstantTable.GetInt(39524) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39528)) != 0)
            {
                option2CheckBox.Checked = ConstantTable.GetInt(39532) != 0;
            }
            else
            {
                option2CheckBox.Checked = ConstantTable.GetInt(39536) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39540)) != 0)
            {
                option3CheckBox.Checked = ConstantTable.GetInt(39544) != 0;
            }
            else
            {
                option3CheckBox.Checked = ConstantTable.GetInt(39548) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39552)) != 0)
            {
                option4CheckBox.Checked = ConstantTable.GetInt(39556) != 0;
            }
            else
            {
                option4CheckBox.Checked = ConstantTable.GetInt(39560) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39564)) != 0)
            {
                option5CheckBox.Checked = ConstantTable.GetInt(39568) != 0;
            }
            else
            {
                option5CheckBox.Checked = ConstantTable.GetInt(39572) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39576)) != 0)
            {
                option6CheckBox.Checked = ConstantTable.GetInt(39580) != 0;
            }
            else
            {
                option6CheckBox.Checked = ConstantTable.GetInt(39584) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39588)) != 0)
            {
                option7CheckBox.Checked = ConstantTable.GetInt(39592) != 0;
            }
            else
            {
                option7CheckBox.Checked = ConstantTable.GetInt(39596) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39600)) != 0)
            {
                option8CheckBox.Checked = ConstantTable.GetInt(39604) != 0;
            }
            else
            {
                option8CheckBox.Checked = ConstantTable.GetInt(39608) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39612)) != 0)
            {
                option9CheckBox.Checked = ConstantTable.GetInt(39616) != 0;
            }
            else
            {
                option9CheckBox.Checked = ConstantTable.GetInt(39620) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39624)) != 0)
            {
                option10CheckBox.Checked = ConstantTable.GetInt(39628) != 0;
            }
            else
            {
                option10CheckBox.Checked = ConstantTable.GetInt(39632) != 0;
            }

            if (((int)flags & ConstantTable.GetInt(39636)) != 0)
            {
                option11CheckBox.Checked = ConstantTable.GetInt(39640) != 0;
            }
            else
            {
                option11CheckBox.Checked = ConstantTable.GetInt(39644) != 0;
            }

            // The explicit float-to-decimal conversions throw OverflowException for NaN, infinity
            // or values outside decimal's range, so such a value from the native read fails here.
            if (applyValues)
            {
                NativeSettings.ClampNumericValue(value1UpDown, (decimal)width);
                NativeSettings.ClampNumericValue(value2UpDown, (decimal)height);
                NativeSettings.ClampNumericValue(value3UpDown, (decimal)frameRate);
            }

            // Display-object boxes follow their bits only under this OEM code. For other codes
            // they keep their previous checked state.
            if (NativeSettings.OemCode == ConstantTable.GetInt(39648))
            {
                if (((int)flags & ConstantTable.GetInt(39652)) != 0)
                {
                    displayObject1CheckBox.Checked = ConstantTable.GetInt(39656) != 0;
                }
                else
                {
                    displayObject1CheckBox.Checked = ConstantTable.GetInt(39660) != 0;
                }

                if (((int)flags & ConstantTable.GetInt(39664)) != 0)
                {
                    displayObject2CheckBox.Checked = ConstantTable.GetInt(39668) != 0;
                }
                else
                {
                    displayObject2CheckBox.Checked = ConstantTable.GetInt(39672) != 0;
                }
            }
            // Set again at the end, so later user edits are judged by this value rather than by
            // the one used during the update.
            ignoreEvents = ConstantTable.GetInt(39676) != 0;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Editing a value updates the option it belongs to
        private void value1UpDown_ValueChanged(object sender, EventArgs e)
        {
            // Returns early during guarded updates. Otherwise, editing the first value sets
            // option1CheckBox from the table, linking the box to the value beside it.
            if (ignoreEvents)
            {
                return;
            }
            option1CheckBox.Checked = ConstantTable.GetInt(39680) != 0;
        }

        private void value2UpDown_ValueChanged(object sender, EventArgs e)
        {
            // Same guard as the first value handler. An edit here sets option2CheckBox from the
            // table.
            if (ignoreEvents)
            {
                return;
            }
            option2CheckBox.Checked = ConstantTable.GetInt(39684) != 0;
        }

        private void value3UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreEvents)
            {
                return;
            }
            option2CheckBox.Checked = ConstantTable.GetInt(39688) != 0;
        }

        ////////////////////////////////////////////////////////////////////////////////////////////
        // The ninth and tenth options exclude each other
        private void option9CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While ignoreEvents holds, this handler returns at once. That is what stops
            // option10's handler from echoing a change back here.
            if (ignoreEvents)
            {
                return;
            }
            // The flag is set from the table around the change to option10, so option10's handler
            // returns at its first check instead of acting back on option9. Unchecking option9
            // changes no other box.
            ignoreEvents = ConstantTable.GetInt(39692) != 0;
            if (option9CheckBox.Checked)
            {
                option10CheckBox.Checked = ConstantTable.GetInt(39696) != 0;
            }
            ignoreEvents = ConstantTable.GetInt(39700) != 0;
        }

        private void option10CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the option9 handler with the two boxes' roles swapped. Checking option10
            // sets option9 from the table, and unchecking it does nothing else.
            if (ignoreEvents)
            {
                return;
            }
            ignoreEvents = ConstantTable.GetInt(39704) != 0;
            if (option10CheckBox.Checked)
            {
                option9CheckBox.Checked = ConstantTable.GetInt(39708) != 0;
            }
            ignoreEvents = ConstantTable.GetInt(39712) != 0;
        }
    }
}
