using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public class InputDialog : Form
	{
		public enum InputKind
		{
			Text = 0,
			Time = 1
		}

		private InputKind kind;
		private Label messageLabel;
		private Label valueLabel;
		private TextBox valueTextBox;
		private Button okButton;
		private Button cancelButton;

		public InputDialog()
		{
			InitializeComponent();
		}

		public void Configure(string title, string message, string label, string defaultText, InputKind inputKind)
		{
			Text = title;
			messageLabel.Text = message;
			valueLabel.Text = label;
			valueTextBox.Text = defaultText;
			kind = inputKind;
			ActiveControl = valueTextBox;
		}

		public string GetEnteredText()
		{
			if (kind == InputKind.Time)
			{
				return NativeSettings.TimeConvertApi.TimeCleanString(valueTextBox.Text);
			}
			return valueTextBox.Text;
		}

		private void InitializeComponent()
		{
			this.messageLabel = new System.Windows.Forms.Label();
			this.valueLabel = new System.Windows.Forms.Label();
			this.valueTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(12, 9);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(320, 40);
			this.messageLabel.TabIndex = 0;
			// 
			// valueLabel
			// 
			this.valueLabel.Location = new System.Drawing.Point(12, 55);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(100, 20);
			this.valueLabel.TabIndex = 1;
			// 
			// valueTextBox
			// 
			this.valueTextBox.Location = new System.Drawing.Point(118, 52);
			this.valueTextBox.Name = "valueTextBox";
			this.valueTextBox.Size = new System.Drawing.Size(214, 20);
			this.valueTextBox.TabIndex = 2;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(176, 88);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(257, 88);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Cancel";
			// 
			// InputDialog
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(344, 123);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.valueLabel);
			this.Controls.Add(this.valueTextBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
