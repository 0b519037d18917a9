using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	// The program to run on the output file after an export: chosen before the export, started after it.
	public class OptionsDialog : Form
	{
		private const string OpenPreset = "Open the video";
		private const string CustomPreset = "Custom";

		private string outputFile;
		private bool runNow;
		private ComboBox presetCombo;
		private TextBox programBox;
		private TextBox argumentsBox;
		private TextBox folderBox;
		private CheckBox showWindowCheck;
		private Button okButton;
		private Button cancelButton;

		public string Preset;
		public string ProgramPath;
		public string ProgramArguments;
		public string WorkingDirectory;
		public bool NoHide;

		public OptionsDialog(string outputFile, bool runNow)
		{
			this.outputFile = outputFile;
			this.runNow = runNow;
			Preset = AppStartup.ReadStringSetting("RunAfterExportPreset", OpenPreset);
			ProgramPath = AppStartup.ReadStringSetting("RunAfterExportProgram", "xdg-open");
			ProgramArguments = AppStartup.ReadStringSetting("RunAfterExportArguments", "\"%1\"");
			WorkingDirectory = AppStartup.ReadStringSetting("RunAfterExportFolder", "");
			NoHide = AppStartup.ReadIntSetting("RunAfterExportShowWindow", 1) != 0;

			presetCombo = new ComboBox();
			programBox = new TextBox();
			argumentsBox = new TextBox();
			folderBox = new TextBox();
			showWindowCheck = new CheckBox();
			okButton = new Button();
			cancelButton = new Button();
			AddRow("Preset:", presetCombo, 12);
			AddRow("Program:", programBox, 42);
			AddRow("Arguments (%1 = the video file):", argumentsBox, 72);
			AddRow("Working folder:", folderBox, 102);
			presetCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			presetCombo.Items.AddRange(new object[] { OpenPreset, CustomPreset });
			presetCombo.SelectedIndexChanged += new EventHandler(presetCombo_SelectedIndexChanged);
			showWindowCheck.Location = new Point(200, 130);
			showWindowCheck.Size = new Size(260, 24);
			showWindowCheck.Text = "Show the program's window";
			okButton.Location = new Point(304, 164);
			okButton.Size = new Size(75, 23);
			okButton.Text = runNow ? "Run" : "OK";
			okButton.Click += new EventHandler(okButton_Click);
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(385, 164);
			cancelButton.Size = new Size(75, 23);
			cancelButton.Text = "Cancel";
			Controls.Add(showWindowCheck);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			AcceptButton = okButton;
			CancelButton = cancelButton;
			ClientSize = new Size(472, 199);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = runNow ? "Run a Program on " + System.IO.Path.GetFileName(outputFile) : "Program to Run after the Export";
			ApplySettings();
		}

		private void AddRow(string caption, Control box, int top)
		{
			Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), Size = new Size(186, 20) });
			box.Location = new Point(200, top);
			box.Size = new Size(260, 23);
			Controls.Add(box);
		}

		public void ApplySettings()
		{
			presetCombo.SelectedItem = Preset == OpenPreset ? OpenPreset : CustomPreset;
			programBox.Text = ProgramPath;
			argumentsBox.Text = ProgramArguments;
			folderBox.Text = WorkingDirectory;
			showWindowCheck.Checked = NoHide;
		}

		private void presetCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (OpenPreset.Equals(presetCombo.SelectedItem))
			{
				programBox.Text = "xdg-open";
				argumentsBox.Text = "\"%1\"";
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Preset = presetCombo.SelectedItem.ToString();
			ProgramPath = programBox.Text;
			ProgramArguments = argumentsBox.Text;
			WorkingDirectory = folderBox.Text;
			NoHide = showWindowCheck.Checked;
			AppStartup.WriteStringSetting("RunAfterExportPreset", Preset);
			AppStartup.WriteStringSetting("RunAfterExportProgram", ProgramPath);
			AppStartup.WriteStringSetting("RunAfterExportArguments", ProgramArguments);
			AppStartup.WriteStringSetting("RunAfterExportFolder", WorkingDirectory);
			AppStartup.WriteIntSetting("RunAfterExportShowWindow", NoHide ? 1 : 0);
			if (runNow)
			{
				var start = new ProcessStartInfo(ProgramPath, ProgramArguments.Replace("%1", outputFile));
				start.UseShellExecute = false;
				start.WorkingDirectory = WorkingDirectory.Length > 0 ? WorkingDirectory : System.IO.Path.GetDirectoryName(outputFile);
				start.CreateNoWindow = !NoHide;
				try
				{
					Process.Start(start)?.Dispose();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ProgramPath + ": " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
