/*
 * Shows an options dialog with a label, one check box and two buttons. Every position, size, flag
 * and text on it comes from ConstantTable and StringTable lookups. On load it picks a starting
 * ReportLevel and check-box state according to NativeSettings.OemCode. After that, toggling the
 * check box switches the public ReportLevel field between two table values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public class OptionsForm2 : Form
    {
        public uint ReportLevel;
        /// <summary>
        /// While true, optionCheckBox_CheckedChanged ignores changes, so Load can set Checked
        /// without overwriting the ReportLevel it just chose.
        /// </summary>
        private bool updating;
        private IContainer components;
        private Label infoLabel;
        private CheckBox optionCheckBox;
        private Button okButton;
        private Button cancelButton;
        private ToolTip toolTip;

        public OptionsForm2()
        {
            InitializeComponent();
        }

        private void OptionsForm2_Load(object sender, EventArgs e)
        {
            updating = ConstantTable.GetInt(2004) != 0;
            // This branch runs only for a nonzero OemCode that differs from the table value; an
            // OemCode of zero always takes the else branch.
            if (NativeSettings.OemCode != 0 && NativeSettings.OemCode != ConstantTable.GetInt(2008))
            {
                ReportLevel = (uint)ConstantTable.GetInt(2012);
                optionCheckBox.Checked = ConstantTable.GetInt(2016) != 0;
                optionCheckBox.Visible = ConstantTable.GetInt(2020) != 0;
            }
            else
            {
                ReportLevel = (uint)ConstantTable.GetInt(2024);
                // Here the initial check state depends on whether the chosen ReportLevel is zero.
                if (ReportLevel != 0)
                {
                    optionCheckBox.Checked = ConstantTable.GetInt(2028) != 0;
                }
                else
                {
                    optionCheckBox.Checked = ConstantTable.GetInt(2032) != 0;
                }
                optionCheckBox.Visible = ConstantTable.GetInt(2036) != 0;
            }
            updating = ConstantTable.GetInt(2040) != 0;
        }

        private void optionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Leaves ReportLevel unchanged while updating is set.
            if (updating) return;
            if (optionCheckBox.Checked)
            {
                ReportLevel = (uint)ConstantTable.GetInt(2044);
            }
            else
            {
                ReportLevel = (uint)ConstantTable.GetInt(2048);
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
        }

        private void okButton_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip was created inside components, so disposing components also releases it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the check-box, button and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            infoLabel = new Label();
            optionCheckBox = new CheckBox();
            okButton = new Button();
            cancelButton = new Button();
            toolTip = new ToolTip(components);
            SuspendLayout();

            infoLabel.Location = new Point(ConstantTable.GetInt(2052), ConstantTable.GetInt(2056));
            infoLabel.Name = StringTable.GetString(7090);
            infoLabel.Size = new Size(ConstantTable.GetInt(2060), ConstantTable.GetInt(2064));
            infoLabel.TabIndex = ConstantTable.GetInt(2068);
            infoLabel.Text = StringTable.GetString(7103);

            optionCheckBox.AutoSize = ConstantTable.GetInt(2072) != 0;
            optionCheckBox.Location = new Point(ConstantTable.GetInt(2076), ConstantTable.GetInt(2080));
            optionCheckBox.Name = StringTable.GetString(7293);
            optionCheckBox.Size = new Size(ConstantTable.GetInt(2084), ConstantTable.GetInt(2088));
            optionCheckBox.TabIndex = ConstantTable.GetInt(2092);
            optionCheckBox.Text = StringTable.GetString(7324);
            toolTip.SetToolTip(optionCheckBox, StringTable.GetString(7419));
            optionCheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(2096) != 0;
            optionCheckBox.CheckedChanged += new EventHandler(optionCheckBox_CheckedChanged);

            okButton.DialogResult = (DialogResult)ConstantTable.GetInt(2100);
            okButton.Location = new Point(ConstantTable.GetInt(2104), ConstantTable.GetInt(2108));
            okButton.Name = StringTable.GetString(7484);
            okButton.Size = new Size(ConstantTable.GetInt(2112), ConstantTable.GetInt(2116));
            okButton.TabIndex = ConstantTable.GetInt(2120);
            okButton.Text = StringTable.GetString(7497);
            toolTip.SetToolTip(okButton, StringTable.GetString(7512));
            okButton.UseVisualStyleBackColor = ConstantTable.GetInt(2124) != 0;
            okButton.Click += new EventHandler(okButton_Click);

            cancelButton.DialogResult = (DialogResult)ConstantTable.GetInt(2128);
            cancelButton.Location = new Point(ConstantTable.GetInt(2132), ConstantTable.GetInt(2136));
            cancelButton.Name = StringTable.GetString(7569);
            cancelButton.Size = new Size(ConstantTable.GetInt(2140), ConstantTable.GetInt(2144));
            cancelButton.TabIndex = ConstantTable.GetInt(2148);
            cancelButton.Text = StringTable.GetString(7580);
            toolTip.SetToolTip(cancelButton, StringTable.GetString(7603));
            cancelButton.UseVisualStyleBackColor = ConstantTable.GetInt(2152) != 0;
            cancelButton.Click += new EventHandler(cancelButton_Click);

            AutoScaleDimensions = new SizeF(ConstantTable.GetFloat(2156), ConstantTable.GetFloat(2160));
            AutoScaleMode = (AutoScaleMode)ConstantTable.GetInt(2164);
            ClientSize = new Size(ConstantTable.GetInt(2168), ConstantTable.GetInt(2172));
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(optionCheckBox);
            Controls.Add(infoLabel);
            FormBorderStyle = (FormBorderStyle)ConstantTable.GetInt(2176);
            MaximizeBox = ConstantTable.GetInt(2180) != 0;
            MinimizeBox = ConstantTable.GetInt(2184) != 0;
            Name = StringTable.GetString(7642);
            ShowIcon = ConstantTable.GetInt(2188) != 0;
            StartPosition = (FormStartPosition)ConstantTable.GetInt(2192);
            Text = StringTable.GetString(7665);
            Load += new EventHandler(OptionsForm2_Load);
            ResumeLayout(ConstantTable.GetInt(2196) != 0);
            PerformLayout();
        }
    }
}
