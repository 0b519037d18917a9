/*
 * A tool window edits two fields of a native display object: a 16-bit value in a numeric box and a
 * level from 0 to 12 on a scroll bar. LoadObject reads the object's parameter struct and fills the
 * controls. Each later control change writes the struct back, sets an undo point, marks the host
 * dirty and refreshes its preview. isReady blocks those writes until a load completes, and
 * suppressCount stops the checkbox and the numeric box from driving each other.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class DeviceSettingsForm : Form
    {
        private int suppressCount;
        private bool isReady;
        private MainForm host;
        private IContainer components;
        private GroupBox groupBoxAdjust;
        private Label labelOffset;
        private HScrollBar scrollBarLevel;
        private Label labelMin;
        private Label labelMax;
        private CheckBox checkBoxShort;
        private NumericUpDown numericValue;
        private ToolTip toolTip;
        /// <summary>
        /// Holds uint.MaxValue until LoadObject runs.
        /// </summary>
        private uint objectId;

        public DeviceSettingsForm(MainForm mainForm)
        {
            this.objectId = uint.MaxValue;
            this.host = mainForm;
            this.InitializeComponent();
        }

        public void LoadObject(uint id)
        {
            this.objectId = id;
            // An id of 0 only stores the id and leaves the controls and isReady as they were.
            if (this.objectId != 0)
            {
                IntPtr ptr = NativeSettings.DispObjApi.DispObjGet(this.objectId);
                if (ptr.Equals(IntPtr.Zero))
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
                else
                {
                    NativeSettings.DispObjApi.DispObjParam structure = (NativeSettings.DispObjApi.DispObjParam) Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
                    // Cleared so the ValueChanged handlers fired by the assignments below don't
                    // write the half-loaded values back.
                    this.isReady = false;
                    bool enabled = true;
                    // Editions below Basic can see the values, but the controls are disabled.
                    if (NativeSettings.AppInfo.GetAppEdition() < NativeSettings.AppInfo.EditionInfo.Basic)
                    {
                        enabled = false;
                    }
                    this.groupBoxAdjust.Enabled = enabled;
                    NativeSettings.ClampNumericValue(this.numericValue, structure.Layer);
                    this.scrollBarLevel.Value = structure.Readonly;
                    this.isReady = true;
                }
            }
        }

        private void ApplySettings()
        {
            if (this.isReady)
            {
                IntPtr ptr = NativeSettings.DispObjApi.DispObjGet(this.objectId);
                if (ptr.Equals(IntPtr.Zero))
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
                else
                {
                    // The undo point is taken before the struct changes, so undo returns to the
                    // previous values.
                    NativeSettings.ProjectApi.ProjectSetUndoPoint();
                    this.host.IsDirty = true;
                    // The struct is read again so that its other fields keep their current native
                    // values and only Layer and Readonly are replaced.
                    NativeSettings.DispObjApi.DispObjParam structure = (NativeSettings.DispObjApi.DispObjParam) Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
                    structure.Layer = (ushort) this.numericValue.Value;
                    structure.Readonly = (byte) this.scrollBarLevel.Value;
                    NativeSettings.DispObjApi.DispObjSet(this.objectId, ref structure);
                    this.host.RefreshPreview();
                }
            }
        }

        private void DeviceSettingsForm_Load(object sender, EventArgs e)
        {
            // A dragged scroll bar reaches only Maximum - LargeChange + 1, so this makes 12 the
            // highest reachable value; with LargeChange 10, Maximum becomes 21 and the top is 12.
            this.scrollBarLevel.Maximum = (this.scrollBarLevel.LargeChange + 12) - 1;
            this.suppressCount = 0;
        }

        private void scrollBarLevel_ValueChanged(object sender, EventArgs e)
        {
            // Position 6 is the centre: a value of 2 shows "4 darker" and 9 shows "3 brighter".
            if (this.scrollBarLevel.Value == 6)
            {
                this.labelOffset.Text = "Centre";
            }
            else if (this.scrollBarLevel.Value < 6)
            {
                this.labelOffset.Text = (6 - this.scrollBarLevel.Value) + " darker";
            }
            else if (this.scrollBarLevel.Value > 6)
            {
                this.labelOffset.Text = (this.scrollBarLevel.Value - 6) + " brighter";
            }
            else
            {
                this.labelOffset.Text = "";
            }
            // Every level change is written at once, including changes from the label clicks
            // below.
            this.ApplySettings();
        }

        private void numericValue_ValueChanged(object sender, EventArgs e)
        {
            // The counter is raised while the checkbox is synced, so its handler ignores the
            // change; otherwise typing 500 would untick the box and that handler would reset the
            // value to 0.
            this.suppressCount += 1;
            if (this.numericValue.Value == 0xffff)
            {
                this.checkBoxShort.Checked = true;
            }
            else
            {
                this.checkBoxShort.Checked = false;
            }
            this.suppressCount += -1;
            this.ApplySettings();
        }

        private void checkBoxShort_CheckedChanged(object sender, EventArgs e)
        {
            // Only a user's tick or untick acts here: ticking sets 65535, unticking sets 0, and
            // numericValue_ValueChanged then writes the result.
            if (this.suppressCount <= 0)
            {
                if (this.checkBoxShort.Checked)
                {
                    NativeSettings.ClampNumericValue(this.numericValue, (decimal) 0xffff);
                }
                else
                {
                    NativeSettings.ClampNumericValue(this.numericValue, (decimal) 0);
                }
            }
        }

        /// <summary>
        /// Clicking a label jumps the level to 0, centre or 12, and the ValueChanged handler writes
        /// the change.
        /// </summary>
        private void labelMin_Click(object sender, EventArgs e)
        {
            this.scrollBarLevel.Value = 0;
        }

        private void labelOffset_Click(object sender, EventArgs e)
        {
            this.scrollBarLevel.Value = 6;
        }

        private void labelMax_Click(object sender, EventArgs e)
        {
            this.scrollBarLevel.Value = 12;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxAdjust = new GroupBox();
            this.labelOffset = new Label();
            this.scrollBarLevel = new HScrollBar();
            this.labelMin = new Label();
            this.labelMax = new Label();
            this.checkBoxShort = new CheckBox();
            this.numericValue = new NumericUpDown();
            this.toolTip = new ToolTip(this.components);
            this.groupBoxAdjust.SuspendLayout();
            ((ISupportInitialize) this.numericValue).BeginInit();
            base.SuspendLayout();
            this.groupBoxAdjust.Controls.Add(this.labelOffset);
            this.groupBoxAdjust.Controls.Add(this.scrollBarLevel);
            this.groupBoxAdjust.Controls.Add(this.labelMin);
            this.groupBoxAdjust.Controls.Add(this.labelMax);
            this.groupBoxAdjust.Controls.Add(this.checkBoxShort);
            this.groupBoxAdjust.Controls.Add(this.numericValue);
            this.groupBoxAdjust.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBoxAdjust.Location = new Point(8, 8);
            this.groupBoxAdjust.Name = "GroupBox_vfADJ";
            this.groupBoxAdjust.Size = new Size(280, 0x8c);
            this.groupBoxAdjust.TabIndex = 0;
            this.groupBoxAdjust.TabStop = false;
            this.groupBoxAdjust.Text = "Level";
            this.labelOffset.Cursor = Cursors.Hand;
            this.labelOffset.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelOffset.Location = new Point(196, 80);
            this.labelOffset.Name = "Label2_vfADJ";
            this.labelOffset.Size = new Size(76, 0x10);
            this.labelOffset.TabIndex = 5;
            this.labelOffset.Text = "Centre";
            this.toolTip.SetToolTip(this.labelOffset, "Back to the centre");
            this.labelOffset.Click += new EventHandler(this.labelOffset_Click);
            this.scrollBarLevel.Location = new Point(0x4c, 0x22);
            this.scrollBarLevel.Maximum = 0x1a;
            this.scrollBarLevel.Name = "HScrollBar_vfADJ";
            this.scrollBarLevel.Size = new Size(0x98, 0x10);
            this.scrollBarLevel.TabIndex = 1;
            this.toolTip.SetToolTip(this.scrollBarLevel, "Level from -6 to +6");
            this.scrollBarLevel.Value = 6;
            this.scrollBarLevel.ValueChanged += new EventHandler(this.scrollBarLevel_ValueChanged);
            this.labelMin.Cursor = Cursors.Hand;
            this.labelMin.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelMin.Location = new Point(8, 0x24);
            this.labelMin.Name = "Label_vfADJ_Min";
            this.labelMin.Size = new Size(0x40, 0x10);
            this.labelMin.TabIndex = 2;
            this.labelMin.Text = "Dark";
            this.labelMin.Click += new EventHandler(this.labelMin_Click);
            this.labelMax.Cursor = Cursors.Hand;
            this.labelMax.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelMax.Location = new Point(232, 0x24);
            this.labelMax.Name = "Label_vfADJ_Max";
            this.labelMax.Size = new Size(44, 0x10);
            this.labelMax.TabIndex = 3;
            this.labelMax.Text = "Bright";
            this.labelMax.Click += new EventHandler(this.labelMax_Click);
            this.checkBoxShort.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.checkBoxShort.Location = new Point(8, 0x34);
            this.checkBoxShort.Name = "CheckBox_vfADJ_LessT";
            this.checkBoxShort.Size = new Size(0xd0, 0x14);
            this.checkBoxShort.TabIndex = 3;
            this.checkBoxShort.Text = "Short adjustment time";
            this.toolTip.SetToolTip(this.checkBoxShort, "The adjustment takes less time.");
            this.checkBoxShort.UseVisualStyleBackColor = true;
            this.checkBoxShort.CheckedChanged += new EventHandler(this.checkBoxShort_CheckedChanged);
            this.numericValue.Font = new Font("\u65b0\u7d30\u660e\u9ad4", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.numericValue.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericValue.Location = new Point(8, 0x5c);
            this.numericValue.Maximum = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.numericValue.Name = "NumericUpDown_vfADJ";
            this.numericValue.Size = new Size(0xd0, 0x16);
            this.numericValue.TabIndex = 5;
            this.numericValue.TextAlign = HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.numericValue, "Adjustment value from 0 to 65535");
            this.numericValue.Value = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.numericValue.ValueChanged += new EventHandler(this.numericValue_ValueChanged);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(296, 0x9b);
            base.ControlBox = false;
            base.Controls.Add(this.groupBoxAdjust);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "Form_VFADJ";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Level";
            base.Load += new EventHandler(this.DeviceSettingsForm_Load);
            this.groupBoxAdjust.ResumeLayout(false);
            ((ISupportInitialize) this.numericValue).EndInit();
            base.ResumeLayout(false);
        }
    }
}
