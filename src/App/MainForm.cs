using System;
using System.Windows.Forms;
using static System.Windows.Forms.DataFormats;

namespace App
{
    public partial class MainForm : Form
    {
		public string AppTitle;
		public bool IsDirty;
		public bool IsVerbose;
		public float UiScale;
		public new float Scale;
		public uint Level;
		public uint State;
		public uint Priority;
		public bool ShowTooltips;
		public bool AutoSave;
		public uint PageWidth;
		public uint PageHeight;
		internal bool EnableLogging;
		internal uint optionFlags;
		internal int RefreshCounter;
		internal float ScreenDpiX;
		internal float ScreenDpiY;
		internal string savedPath;
		bool rememberWindow;
		bool autoSaveEnabled;
		bool isHeadless;

		internal static class DialogCache
		{
			public static InputDialog InputForm;
			public static MessageDialog MessageForm;
		}

		public MainForm(string fileName)
		{
			savedPath = fileName ?? "";
			InitializeComponent();
		}

		public string BaseFileName
		{
			get { return savedPath.Length > 0 ? System.IO.Path.GetFileNameWithoutExtension(savedPath) : "Untitled"; }
		}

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

		public int ScaleWidth(int value)
		{
			return (int)(value * ScreenDpiX / 96F);
		}

		public int ScaleHeight(int value)
		{
			return (int)(value * ScreenDpiY / 96F);
		}

		void PrepareForm()
		{
			foreach (ColumnHeader column in TargetList.Columns) { column.Width = ScaleWidth(column.Width); }
			foreach (ColumnHeader column in SourceList.Columns) { column.Width = ScaleWidth(column.Width); }
		}

		void ApplyWindowSettings(object sender, EventArgs e)
		{
			if (ClientSize.Width > 1) { listSplit.SplitterDistance = ClientSize.Width / 2; }
		}

		void ApplyViewMode(uint mode)
		{
			TargetList.View = (View)mode;
			SourceList.View = (View)mode;
			menuItemDetails.Checked = (View)mode == View.Details;
		}

		void menuItemDetails_Click(object sender, EventArgs e)
		{
			View view = menuItemDetails.Checked ? View.Details : menuItemLargeIcons.Checked ? View.LargeIcon : menuItemSmallIcons.Checked ? View.SmallIcon : View.List;
			ApplyViewMode((uint)view);
			AppStartup.WriteIntSetting(StringTable.GetString(51552), (int)view);
		}

		void SetWindowPosition(bool reinitialize, uint width, uint height)
		{
			PageWidth = width;
			PageHeight = height;
		}

		void ApplyDisplayMode(int mode)
		{
			LoadStartupData();
			UpdateTitle();
		}

		void ApplyEditMode(int mode)
		{
			ActiveControl = TargetList;
		}

		void RunStartupTask(uint inputIndex, uint objectIndex)
		{
			if (inputIndex < TargetList.Items.Count) { TargetList.Items[(int)inputIndex].Selected = true; }
			if (objectIndex < SourceList.Items.Count) { SourceList.Items[(int)objectIndex].Selected = true; }
		}

		void LoadStartupData()
		{
			RefreshInputList(0);
			RefreshSourceList(0);
		}

		void LoadProject(string fileName, bool changed = false)
		{
			savedPath = fileName;
			IsDirty = changed;
			AppStartup.SaveSetting(StringTable.Get(14621), System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName)));
			LoadStartupData();
			UpdateTitle();
		}

		void ReportOpenFailure(string fileName)
		{
			NativeSettings.MessageApi.MessageDisplayLast();
			MessageBox.Show("Could not open the project " + fileName, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			savedPath = "";
			UpdateTitle();
		}

		void UpdateTitle()
		{
			Text = AppTitle + " - " + BaseFileName + (IsDirty ? " *" : "");
		}

		void RefreshInputList(int keepSelection)
		{
			var selected = new System.Collections.Generic.List<string>();
			if (keepSelection != 0)
			{
				foreach (ListViewItem item in TargetList.SelectedItems) { selected.Add(item.Text); }
			}
			TargetList.BeginUpdate();
			TargetList.Items.Clear();
			for (uint id = 1; id < NativeSettings.InputApi.InputCount(); id++)
			{
				IntPtr infoPtr = NativeSettings.InputApi.InputGetMain(id);
				if (infoPtr == IntPtr.Zero) continue;
				var info = (NativeSettings.InputApi.InputInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(infoPtr, typeof(NativeSettings.InputApi.InputInfo));
				string name = NativeSettings.ReadNullTerminated(info.Name);
				ListViewItem item = TargetList.Items.Add(name);
				item.SubItems.Add(info.Flags < NativeSettings.InputApi.InputKindNames.Length ? NativeSettings.InputApi.InputKindNames[info.Flags] : "");
				item.SubItems.Add(info.Width.ToString("0.0") + " s");
				item.Selected = selected.Contains(name);
			}
			TargetList.EndUpdate();
		}

		void RefreshSourceList(uint selectId)
		{
			SourceList.BeginUpdate();
			SourceList.Items.Clear();
			for (uint id = 1; id < NativeSettings.DispObjApi.DispObjCount(); id++)
			{
				IntPtr paramPtr = NativeSettings.DispObjApi.DispObjGet(id);
				if (paramPtr == IntPtr.Zero) continue;
				var param = (NativeSettings.DispObjApi.DispObjParam)System.Runtime.InteropServices.Marshal.PtrToStructure(paramPtr, typeof(NativeSettings.DispObjApi.DispObjParam));
				ListViewItem item = SourceList.Items.Add(NativeSettings.ReadNullTerminated(param.Name));
				item.SubItems.Add(NativeSettings.DispObjApi.GetTypeDescription(param.Visible));
				item.SubItems.Add(param.PosX + ", " + param.PosY);
				item.Selected = id == selectId;
			}
			SourceList.EndUpdate();
		}

		void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
