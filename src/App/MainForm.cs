using System;
using System.Windows.Forms;
using static System.Windows.Forms.DataFormats;

namespace App
{
    public partial class MainForm : Form
    {
		public string ShowInputDialog(string
			title,
			string message,
			string label,
			string defaultText, InputDialog.InputKind inputKind, ref bool cancelled)
		{
			if(MainForm.DialogCache.InputForm == null ||
			MainForm.DialogCache.InputForm.IsDisposed)
			{
				MainForm.DialogCache.InputForm = new InputDialog();
				AddOwnedForm(MainForm.DialogCache.InputForm);
			}
			MainForm.DialogCache.InputForm.Configure(title, message, label, defaultText, inputKind);
			var dialogResult = MainForm.DialogCache.InputForm.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				cancelled = false;
				return MainForm.DialogCache.InputForm.GetEnteredText();
			}
			else
			{
				cancelled = true;
				return defaultText;
			}
		}

		DialogResult ShowMessageDialog(string header,
			string title,
			string message)
		{
			if (MainForm.DialogCache.MessageForm == null || MainForm.DialogCache.MessageForm.IsDisposed)
			{
				MainForm.DialogCache.MessageForm = new MessageDialog();
				AddOwnedForm(MainForm.DialogCache.MessageForm);
			}

			MainForm.DialogCache.MessageForm.ShowMessage(header, title, message);

			var dialogResult = MainForm.DialogCache.MessageForm.ShowDialog();
			return dialogResult;
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			IsVerbose = ConstantTable.GetInt(31496) != 0;
			RefreshCounter = 4;
			rememberWindow = false;

			AppTitle = ProductName;

			var processNumber = 0;
			var processName = "";
			AppStartup.SetSplashStatus(StringTable.Get(51115));
			try
			{
				processNumber = NativeSettings.AppInit(NativeSettings.Checksum);
				processName = NativeSettings.MessageApi.MessageGetText(processNumber);
			}
			catch (Exception ex)
			{
				isHeadless = 0 != 0;
				var response = MessageBox.Show(StringJoiner.Concat3(StringTable.Get(51130), ex.Message, StringTable.Get(51245)), StringTable.Get(51336), MessageBoxButtons.OK, MessageBoxIcon.Error);
				AppStartup.CloseSplash();
				Application.Exit();
				return;
			}

			if (processNumber <= 0)
			{
				isHeadless = 0 != 0;
				var response = MessageBox.Show(StringTable.Get(51349) + processNumber + StringTable.Get(7733) +
					processName + StringTable.Get(51245), StringTable.Get(51336), MessageBoxButtons.OK, MessageBoxIcon.Error);
				AppStartup.CloseSplash();
				Application.Exit();
				return;
			}

			if (processNumber == ConstantTable.GetInt(31564))
			{
				IsVerbose = true;
			}
			isHeadless = 0 != 0;

			AppStartup.SetSplashStatus(StringTable.Get(51466));
			var graphics = CreateGraphics();
			ScreenDpiX = graphics.DpiX;
			ScreenDpiY = graphics.DpiY;
			graphics.Dispose();

			PrepareForm();
			IsDirty = false;
			UiScale = .6F;
			ApplyWindowSettings(sender, e);
			InitializeLayout();
			autoSaveEnabled = false;
			refreshTimer.Enabled = false;

			if (savedPath.Length > 0)
			{
				AppStartup.SetSplashStatus(StringTable.Get(51479));
				var id = NativeSettings.ProjectApi.ProjectOpen(savedPath);

				if (id < ConstantTable.GetInt(31596))
				{
					ReportOpenFailure(savedPath);
				}
				else
				{
					if (id > 1) { NativeSettings.MessageApi.MessageDisplayLast(); }
					if (id == 5 || id == 7) { LoadProject(savedPath, true); }
					else { LoadProject(savedPath); }

					NativeSettings.ProjectApi.ProjectSetUndoPoint();
				}
			}

			AppStartup.SetSplashStatus(StringTable.Get(51508));

			ApplyDisplayMode(4);
			ApplyEditMode(4);

			AppStartup.CloseSplash();
		}
	}
}
