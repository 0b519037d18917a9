using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public class InfoDialog : Form
	{
		private Label infoLabel;
		private CheckBox showAtStartCheckBox;
		private Button okButton;

		public InfoDialog()
		{
			InitializeComponent();
			infoLabel.Text = Application.ProductName + " " + NativeSettings.AppInfo.GetAppBuildID();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			AppStartup.WriteIntSetting(StringTable.GetString(27283), showAtStartCheckBox.Checked ? 1 : 0);
		}

		private void InitializeComponent()
		{
			this.infoLabel = new System.Windows.Forms.Label();
			this.showAtStartCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// infoLabel
			// 
			this.infoLabel.Location = new System.Drawing.Point(12, 9);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(360, 90);
			this.infoLabel.TabIndex = 0;
			// 
			// showAtStartCheckBox
			// 
			this.showAtStartCheckBox.AutoSize = true;
			this.showAtStartCheckBox.Checked = true;
			this.showAtStartCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showAtStartCheckBox.Location = new System.Drawing.Point(12, 110);
			this.showAtStartCheckBox.Name = "showAtStartCheckBox";
			this.showAtStartCheckBox.TabIndex = 1;
			this.showAtStartCheckBox.Text = "Show this at start";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(297, 106);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// InfoDialog
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(384, 141);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.showAtStartCheckBox);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "QuickPIP";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
