/*
 * Shows a splash window with a logo picture and a status label. InitializeComponent builds it from
 * ConstantTable and StringTable lookups, and callers then push progress text through SetStatus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public class SplashForm2 : Form
    {
        private IContainer components = null;
        private Label statusLabel;
        private PictureBox logoPictureBox;
        public SplashForm2()
        {
            this.InitializeComponent();
        }

        public void SetStatus(string status)
        {
            this.statusLabel.Text = status;
            this.statusLabel.Visible = ConstantTable.GetInt(916) != 0;
            // Pumps pending window messages so the new text repaints while the caller keeps the UI
            // thread busy.
            Application.DoEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while the controls are configured, then runs once at the end. The
        /// logo image and window icon load from the form's embedded resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources =
new ComponentResourceManager(
typeof(SplashForm2));
            this.statusLabel = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            this.statusLabel.AutoSize = ConstantTable.GetInt(920) != 0;
            this.statusLabel.BackColor = System.Drawing.Color.White;
            this.statusLabel.Font = new System.Drawing.Font(StringTable.GetString(2583), ConstantTable.GetFloat(924), ((System.Drawing.FontStyle)ConstantTable.GetInt(928)), ((System.Drawing.GraphicsUnit)ConstantTable.GetInt(932)), ((byte)ConstantTable.GetInt(936)));
            this.statusLabel.ForeColor = System.Drawing.Color.Blue;
            this.statusLabel.Location = new System.Drawing.Point(ConstantTable.GetInt(940), ConstantTable.GetInt(944));
            this.statusLabel.Name = StringTable.GetString(2594);
            this.statusLabel.Size = new System.Drawing.Size(ConstantTable.GetInt(948), ConstantTable.GetInt(952));
            this.statusLabel.TabIndex = ConstantTable.GetInt(956);
            this.statusLabel.Text = StringTable.GetString(2613);
            this.statusLabel.Visible = ConstantTable.GetInt(960) != 0;
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(2638))));
            this.logoPictureBox.Location = new System.Drawing.Point(ConstantTable.GetInt(964), ConstantTable.GetInt(968));
            this.logoPictureBox.Name = StringTable.GetString(2673);
            this.logoPictureBox.Size = new System.Drawing.Size(ConstantTable.GetInt(972), ConstantTable.GetInt(976));
            this.logoPictureBox.TabIndex = ConstantTable.GetInt(980);
            this.logoPictureBox.TabStop = ConstantTable.GetInt(984) != 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetFloat(988), ConstantTable.GetFloat(992));
            base.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt(996));
            base.ClientSize = new System.Drawing.Size(ConstantTable.GetInt(1000), ConstantTable.GetInt(1004));
            base.ControlBox = ConstantTable.GetInt(1008) != 0;
            base.Controls.Add(this.statusLabel);
            base.Controls.Add(this.logoPictureBox);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt(1012));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(2696))));
            this.MaximizeBox = ConstantTable.GetInt(1016) != 0;
            this.MinimizeBox = ConstantTable.GetInt(1020) != 0;
            this.Name = StringTable.GetString(2717);
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)ConstantTable.GetInt(1024));
            this.Text = StringTable.GetString(2736);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(ConstantTable.GetInt(1028) != 0);
            this.PerformLayout();
        }
    }
}
