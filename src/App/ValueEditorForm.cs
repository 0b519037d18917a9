namespace App
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // Geometry panel of a display object: its position and size on the page.
    public class ValueEditorForm : Form
    {
        private MainForm host;
        private uint dispObjId;
        private bool isReady;
        private NumericUpDown leftBox;
        private NumericUpDown topBox;
        private NumericUpDown widthBox;
        private NumericUpDown heightBox;

        public ValueEditorForm(MainForm host)
        {
            this.host = host;
            this.leftBox = this.AddBox("Left:", 8, 8);
            this.topBox = this.AddBox("Top:", 140, 8);
            this.widthBox = this.AddBox("Width:", 8, 36);
            this.heightBox = this.AddBox("Height:", 140, 36);
            this.Text = "Position and size";
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(268, 64);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
        }

        private NumericUpDown AddBox(string caption, int left, int top)
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(left, top + 3), Size = new Size(50, 16) });
            var box = new NumericUpDown { Location = new Point(left + 52, top), Size = new Size(68, 20), Minimum = -10000, Maximum = 10000 };
            box.ValueChanged += new EventHandler(this.box_ValueChanged);
            this.Controls.Add(box);
            return box;
        }

        public void SelectDisplayObject(uint dispObjId)
        {
            this.dispObjId = dispObjId;
            if (this.dispObjId == 0)
            {
                return;
            }
            IntPtr ptr = NativeSettings.DispObjApi.DispObjGet(this.dispObjId);
            if (ptr.Equals(IntPtr.Zero))
            {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            var param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
            this.isReady = false;
            NativeSettings.ClampNumericValue(this.leftBox, (decimal)param.PosX);
            NativeSettings.ClampNumericValue(this.topBox, (decimal)param.PosY);
            NativeSettings.ClampNumericValue(this.widthBox, (decimal)param.Scale);
            NativeSettings.ClampNumericValue(this.heightBox, (decimal)param.Rotation);
            this.isReady = true;
        }

        private void box_ValueChanged(object sender, EventArgs e)
        {
            if (!this.isReady)
            {
                return;
            }
            IntPtr ptr = NativeSettings.DispObjApi.DispObjGet(this.dispObjId);
            if (ptr.Equals(IntPtr.Zero))
            {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            this.host.IsDirty = true;
            var param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(ptr, typeof(NativeSettings.DispObjApi.DispObjParam));
            param.PosX = (float)this.leftBox.Value;
            param.PosY = (float)this.topBox.Value;
            param.Scale = (float)this.widthBox.Value;
            param.Rotation = (float)this.heightBox.Value;
            NativeSettings.DispObjApi.DispObjSet(this.dispObjId, ref param);
            NativeSettings.DispObjApi.DispObjGroupChangePosSize(this.dispObjId);
            this.host.RefreshPreview();
        }
    }
}
