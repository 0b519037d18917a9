/*
 * Provides a dialog for editing the start time and overlap of one native input chosen from a
 * drop-down list. SelectId fills the list from the native input table and stores the chosen
 * entry's start time and height as saved values. It also derives a duration that caps the start
 * time. Every edit path (text boxes, slider, step buttons) changes startTime or height and then
 * calls SyncItems. SyncItems clamps the values, refreshes the controls, writes the values straight
 * into the native entry and asks the host to redraw its preview. OK keeps the edits with an undo
 * point; Cancel, the window's close box, or discarding on a selection change writes the saved
 * values back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace App
{
    public class TunerForm : System.Windows.Forms.Form
    {
        private MainForm host;
        string selectedItemText = "";
        /// <summary>
        /// savedStartTime and savedHeight hold the values from selection or the last apply; they
        /// are used to restore on cancel and to detect unsaved edits.
        /// </summary>
        float savedStartTime = 0;
        float savedHeight = 0;
        float startTime = 0;
        float height = 0;
        /// <summary>
        /// Upper bound for startTime and the scale that maps it onto the slider; it starts at 1 so
        /// the division in SyncItems has a nonzero default.
        /// </summary>
        float duration = 1;
        /// <summary>
        /// Re-entrancy guard set while SyncItems writes to controls, so the resulting ValueChanged
        /// and Leave events don't feed the values back.
        /// </summary>
        bool ignore = false;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbAllWindow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.Button BT1;
        private System.Windows.Forms.Button BT2;
        private System.Windows.Forms.Button BT3;
        private System.Windows.Forms.Button BT4;
        private System.Windows.Forms.Button BT666;
        private System.Windows.Forms.Button BT444;
        private System.Windows.Forms.Button BT111;
        private System.Windows.Forms.Button BT999;
        private System.Windows.Forms.TextBox txtLeftRight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar sizeBar;
        /// <summary>
        /// All bits set, compared as (int)-1 elsewhere, marks "no input selected".
        /// </summary>
        UInt32 inputIndex = unchecked((uint)-1);
        /// <summary>
        /// Number of slider steps across the full duration; Load copies it into sizeBar.Maximum.
        /// </summary>
        int maximum = 100;

        public TunerForm(MainForm owner)
        {
            host = owner;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list and loads timing for input id; an id whose type query returns -1
        /// becomes the no-selection value before the scan, so nothing matches it.
        /// </summary>
        public void SelectId(uint id)
        {
            inputIndex = id;
            if ((int)NativeSettings.InputApi.InputGetType(inputIndex) == -1)
            {
                inputIndex = unchecked((uint)-1);
            }
            selectedItemText = "";
            startTime = savedStartTime = 0;
            height = savedHeight = 0;
            duration = 1;

            // Clearing also removes the blank placeholder item added by the designer.
            cbAllWindow.Items.Clear();
            IntPtr hWnd_it;
            NativeSettings.InputApi.InputInfo wInfo;
            uint it = 0;
            string str;


            while (it < NativeSettings.InputApi.InputCount())
            {
                hWnd_it = NativeSettings.InputApi.InputGetMain(it);
                if (hWnd_it != IntPtr.Zero)
                {
                    wInfo = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(hWnd_it, typeof(NativeSettings.InputApi.InputInfo));
                    // Only entries with nonzero Flags at Level 1 are listed, so the list can hold
                    // fewer items than InputCount.
                    if (wInfo.Flags != 0 && wInfo.Level == 1)
                    {
                        str = NativeSettings.ReadNullTerminated(wInfo.Name);
                        cbAllWindow.Items.Add(str);
                        if (it == inputIndex)
                        {
                            selectedItemText = str;
                            startTime = savedStartTime = wInfo.StartTime;
                            height = savedHeight = wInfo.Height;
                            // Duration is the smaller of Width and Duration, e.g. Width 12 and
                            // Duration 8 give 8.
                            duration = wInfo.Width;
                            if (wInfo.Duration < duration)
                            {
                                duration = wInfo.Duration;
                            }
                        }
                    }
                }
                it += 1;
            }

            if ((int)inputIndex != -1)
            {
                // Setting SelectedItem raises SelectedIndexChanged; that handler returns early
                // when the name resolves to the current inputIndex.
                cbAllWindow.SelectedItem = selectedItemText;
            }
            SyncItems();
        }

        private void SyncItems()
        {
            SyncItems(false);
        }

        /// <summary>
        /// bSizingOnly is only passed through to the host's preview refresh.
        /// </summary>
        private void SyncItems(bool bSizingOnly)
        {
            if (ignore)
                return;

            ignore = true;
            // startTime is clamped to [0.1, duration], with the upper bound checked first; if
            // duration is below 0.1, e.g. 0.05, a value of 0.2 becomes 0.05.
            if (startTime > duration)
            {
                startTime = duration;
            }
            else if (startTime < 0.1f)
            {
                startTime = 0.1f;
            }

            txtSize.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(startTime);
            if (duration > 0)
            {
                // Maps time onto slider steps: startTime 2.5 with duration 10 and maximum 100
                // gives 25; with ignore set, the ValueChanged this causes is skipped.
                sizeBar.Value = (int)(startTime / duration * maximum);
            }
            else
            {
                sizeBar.Value = 0;
            }

            if (height < 0.001f)
            {
                height = 0.001f;
            }
            txtLeftRight.Text = NativeSettings.TimeConvertApi.TimeSecondsToString(height);
            ignore = false;
            Application.DoEvents();

            // With no input selected only the controls are updated; nothing is written to the
            // native table or previewed.
            if ((int)inputIndex == -1)
            {
                return;
            }

            IntPtr hWnd_it = NativeSettings.InputApi.InputGetMain(inputIndex);
            if (hWnd_it != IntPtr.Zero)
            {
                NativeSettings.InputApi.InputInfo wInfo = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(hWnd_it, typeof(NativeSettings.InputApi.InputInfo));
                wInfo.StartTime = startTime;
                wInfo.Height = height;

                NativeSettings.InputApi.InputSetMain(inputIndex, ref wInfo);
            }
            host.RefreshPreview(bSizingOnly);
        }

        void TunerForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            AppStartup.OpenFile("");
            e.Cancel = true;
        }

        private void TunerForm_Load(object sender, EventArgs e)
        {
            sizeBar.Maximum = maximum;
        }

        /// <summary>
        /// Writes the saved start time and height back into the native entry without touching the
        /// controls or the preview.
        /// </summary>
        private void Cancel_Setting()
        {
            IntPtr hWnd_it = NativeSettings.InputApi.InputGetMain(inputIndex);
            if (hWnd_it != IntPtr.Zero)
            {
                NativeSettings.InputApi.InputInfo wInfo = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(hWnd_it, typeof(NativeSettings.InputApi.InputInfo));
                wInfo.StartTime = savedStartTime;
                wInfo.Height = savedHeight;

                NativeSettings.InputApi.InputSetMain(inputIndex, ref wInfo);
            }
        }

        /// <summary>
        /// The saved values are restored first, so the undo point is taken while the native entry
        /// still holds them. The saved values then become the current ones, and SyncItems writes
        /// the edited values again.
        /// </summary>
        private void Apply_Setting()
        {
            Cancel_Setting();
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            host.IsDirty = true;
            savedHeight = height;
            savedStartTime = startTime;
            SyncItems(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel_Setting();
            // Cancel_Setting does not refresh the preview, so this call redraws it with the
            // restored values.
            host.RefreshPreview();
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Apply_Setting();
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void txtSize_Leave(object sender, EventArgs e)
        {
            if (ignore)
                return;

            // Text is parsed when focus leaves; the range clamping happens in SyncItems.
            startTime = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtSize.Text);
            SyncItems();
        }

        private void txtSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                startTime = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtSize.Text);
                SyncItems();

                // Stops the key from being passed on to the text box after the value has been
                // committed.
                e.SuppressKeyPress = true;
            }
        }

        private void sizeBar_Scroll(object sender, EventArgs e)
        {
        }

        private void sizeBar_ValueChanged(object sender, EventArgs e)
        {
            if (ignore)
                return;

            // Inverse of the mapping in SyncItems: slider value 25 with maximum 100 and duration
            // 10 gives 2.5 seconds.
            startTime = (float)sizeBar.Value / (float)maximum * duration;
            SyncItems();
        }

        private void TunerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the title bar or system menu follows the same path as Cancel.
            if (e.CloseReason == CloseReason.UserClosing) //윈도우 창의 X버튼이나 메뉴에서 종료한 경우
            {
                btnCancel_Click(null, null);
            }
        }

        /// <summary>
        /// Each step button shifts startTime by its amount and relies on SyncItems to clamp, e.g.
        /// 9.5 plus 10 with a duration of 10 ends at 10.
        /// </summary>
        private void BT1_Click(object sender, EventArgs e)
        {
            startTime += 0.01f;
            SyncItems();
        }

        private void BT2_Click(object sender, EventArgs e)
        {
            startTime += 0.1f;
            SyncItems();
        }

        private void BT3_Click(object sender, EventArgs e)
        {
            startTime += 1;
            SyncItems();
        }

        private void BT4_Click(object sender, EventArgs e)
        {
            startTime += 10;
            SyncItems();
        }

        /// <summary>
        /// The step buttons with minus labels subtract their amount; SyncItems clamps the result to
        /// at least 0.1 when the duration allows it.
        /// </summary>
        private void BT666_Click(object sender, EventArgs e)
        {
            startTime -= 0.01f;
            SyncItems();
        }

        private void BT444_Click(object sender, EventArgs e)
        {
            startTime -= 0.1f;
            SyncItems();
        }

        private void BT111_Click(object sender, EventArgs e)
        {
            startTime -= 1;
            SyncItems();
        }

        private void BT999_Click(object sender, EventArgs e)
        {
            startTime -= 10;
            SyncItems();
        }

        private void txtLeftRight_Leave(object sender, EventArgs e)
        {
            if (ignore)
                return;

            // height is read as a time string like the start time; SyncItems clamps it to at least
            // 0.001.
            height = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtLeftRight.Text);
            SyncItems();
        }

        private void txtLeftRight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                height = NativeSettings.TimeConvertApi.TimeStringToSeconds(txtLeftRight.Text);
                SyncItems();

                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Switching inputs with unsaved edits asks whether to keep them: Yes applies, No restores
        /// the saved values, and Cancel puts the previous name back and stays on the current input.
        /// </summary>
        private void cbAllWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ignore)
                return;

            UInt32 newInputIndex;
            if (cbAllWindow.SelectedItem != null)
            {
                // The list is sorted, so the item position does not match the input index; the
                // index is found again by name.
                newInputIndex = NativeSettings.InputApi.InputFind(cbAllWindow.SelectedItem.ToString());
            }
            else
            {
                newInputIndex = unchecked((uint)-1);
            }

            if (newInputIndex == inputIndex)
            {
                return;
            }

            if (startTime != savedStartTime || height != savedHeight)
            {
                if ((int)inputIndex != -1)
                {
                    DialogResult answer = MessageBox.Show(string.Concat("Keep the timing changes of ", selectedItemText, "?"),
                                                       host.AppTitle,
                                                       MessageBoxButtons.YesNoCancel,
                                                       MessageBoxIcon.Question);
                    if (answer == DialogResult.Cancel)
                    {
                        // Re-selecting the previous name re-enters this handler, which stops at
                        // the equality check below.
                        cbAllWindow.SelectedItem = selectedItemText;
                        return;
                    }
                    else if (answer == DialogResult.No)
                    {
                        Cancel_Setting();
                    }
                    else
                    {
                        Apply_Setting();
                    }
                }
            }

            SelectId(newInputIndex);
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The slider's Maximum of 100
        /// set here is overwritten by the value of maximum on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbAllWindow = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.BT1 = new System.Windows.Forms.Button();
            this.BT2 = new System.Windows.Forms.Button();
            this.BT3 = new System.Windows.Forms.Button();
            this.BT4 = new System.Windows.Forms.Button();
            this.BT666 = new System.Windows.Forms.Button();
            this.BT444 = new System.Windows.Forms.Button();
            this.BT111 = new System.Windows.Forms.Button();
            this.BT999 = new System.Windows.Forms.Button();
            this.txtLeftRight = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sizeBar = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.sizeBar)).BeginInit();
            this.SuspendLayout();
            // 
            // cbAllWindow
            // 
            this.cbAllWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAllWindow.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAllWindow.FormattingEnabled = true;
            this.cbAllWindow.Items.AddRange(new object[] {
            ""});
            this.cbAllWindow.Location = new System.Drawing.Point(12, 29);
            this.cbAllWindow.Name = "cbAllWindow";
            this.cbAllWindow.Size = new System.Drawing.Size(360, 23);
            this.cbAllWindow.Sorted = true;
            this.cbAllWindow.TabIndex = 0;
            this.cbAllWindow.SelectedIndexChanged += new System.EventHandler(this.cbAllWindow_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Input:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start time:";
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(118, 59);
            this.txtSize.MaxLength = 12;
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(100, 23);
            this.txtSize.TabIndex = 3;
            this.txtSize.Text = "";
            this.txtSize.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSize_KeyDown);
            this.txtSize.Leave += new System.EventHandler(this.txtSize_Leave);
            // 
            // BT1
            // 
            this.BT1.Location = new System.Drawing.Point(204, 124);
            this.BT1.Name = "BT1";
            this.BT1.Size = new System.Drawing.Size(42, 25);
            this.BT1.TabIndex = 9;
            this.BT1.Text = "+0.01";
            this.BT1.UseVisualStyleBackColor = true;
            this.BT1.Click += new System.EventHandler(this.BT1_Click);
            // 
            // BT2
            // 
            this.BT2.Location = new System.Drawing.Point(246, 124);
            this.BT2.Name = "BT2";
            this.BT2.Size = new System.Drawing.Size(42, 25);
            this.BT2.TabIndex = 10;
            this.BT2.Text = "+0.1";
            this.BT2.UseVisualStyleBackColor = true;
            this.BT2.Click += new System.EventHandler(this.BT2_Click);
            // 
            // BT3
            // 
            this.BT3.Location = new System.Drawing.Point(288, 124);
            this.BT3.Name = "BT3";
            this.BT3.Size = new System.Drawing.Size(42, 25);
            this.BT3.TabIndex = 11;
            this.BT3.Text = "+1";
            this.BT3.UseVisualStyleBackColor = true;
            this.BT3.Click += new System.EventHandler(this.BT3_Click);
            // 
            // BT4
            // 
            this.BT4.Location = new System.Drawing.Point(330, 124);
            this.BT4.Name = "BT4";
            this.BT4.Size = new System.Drawing.Size(42, 25);
            this.BT4.TabIndex = 12;
            this.BT4.Text = "+10";
            this.BT4.UseVisualStyleBackColor = true;
            this.BT4.Click += new System.EventHandler(this.BT4_Click);
            // 
            // BT666
            // 
            this.BT666.Location = new System.Drawing.Point(138, 124);
            this.BT666.Name = "BT666";
            this.BT666.Size = new System.Drawing.Size(42, 25);
            this.BT666.TabIndex = 8;
            this.BT666.Text = "-0.01";
            this.BT666.UseVisualStyleBackColor = true;
            this.BT666.Click += new System.EventHandler(this.BT666_Click);
            // 
            // BT444
            // 
            this.BT444.Location = new System.Drawing.Point(96, 124);
            this.BT444.Name = "BT444";
            this.BT444.Size = new System.Drawing.Size(42, 25);
            this.BT444.TabIndex = 7;
            this.BT444.Text = "-0.1";
            this.BT444.UseVisualStyleBackColor = true;
            this.BT444.Click += new System.EventHandler(this.BT444_Click);
            // 
            // BT111
            // 
            this.BT111.Location = new System.Drawing.Point(54, 124);
            this.BT111.Name = "BT111";
            this.BT111.Size = new System.Drawing.Size(42, 25);
            this.BT111.TabIndex = 6;
            this.BT111.Text = "-1";
            this.BT111.UseVisualStyleBackColor = true;
            this.BT111.Click += new System.EventHandler(this.BT111_Click);
            // 
            // BT999
            // 
            this.BT999.Location = new System.Drawing.Point(12, 124);
            this.BT999.Name = "BT999";
            this.BT999.Size = new System.Drawing.Size(42, 25);
            this.BT999.TabIndex = 5;
            this.BT999.Text = "-10";
            this.BT999.UseVisualStyleBackColor = true;
            this.BT999.Click += new System.EventHandler(this.BT999_Click);
            // 
            // txtLeftRight
            // 
            this.txtLeftRight.Location = new System.Drawing.Point(118, 160);
            this.txtLeftRight.MaxLength = 12;
            this.txtLeftRight.Name = "txtLeftRight";
            this.txtLeftRight.Size = new System.Drawing.Size(100, 23);
            this.txtLeftRight.TabIndex = 13;
            this.txtLeftRight.Text = "";
            this.txtLeftRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLeftRight_KeyDown);
            this.txtLeftRight.Leave += new System.EventHandler(this.txtLeftRight_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 16;
            this.label3.Text = "Overlap:";
            // 
            // sizeBar
            // 
            this.sizeBar.AutoSize = false;
            this.sizeBar.LargeChange = 10;
            this.sizeBar.Location = new System.Drawing.Point(12, 88);
            this.sizeBar.Maximum = 100;
            this.sizeBar.Name = "sizeBar";
            this.sizeBar.Size = new System.Drawing.Size(360, 30);
            this.sizeBar.SmallChange = 1;
            this.sizeBar.TabIndex = 4;
            this.sizeBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sizeBar.Scroll += new System.EventHandler(this.sizeBar_Scroll);
            this.sizeBar.ValueChanged += new System.EventHandler(this.sizeBar_ValueChanged);
            // 
            // TunerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 235);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLeftRight);
            this.Controls.Add(this.BT999);
            this.Controls.Add(this.BT111);
            this.Controls.Add(this.BT444);
            this.Controls.Add(this.BT666);
            this.Controls.Add(this.BT4);
            this.Controls.Add(this.BT3);
            this.Controls.Add(this.BT2);
            this.Controls.Add(this.BT1);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbAllWindow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sizeBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TunerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input Timing";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.TunerForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TunerForm_FormClosing);
            this.Load += new System.EventHandler(this.TunerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sizeBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
