/*
 * Runs the main window of an editor whose project data lives in a native settings library. During
 * load it starts that library, opens any project passed in and fills two list views, one of inputs
 * and one of display objects, from the library's data. Most menu handlers follow one pattern: set
 * an undo point where data changes, call the library, and show its last message when a result
 * signals failure. They then rebuild the lists, mark the project dirty and refresh the title.
 * Dialogs are created once, owned by this form and reused until disposed, either through the
 * static DialogCache or through instance fields.
 */
using System;
using System.Windows.Forms;
using static System.Windows.Forms.DataFormats;

namespace App
{
    public partial class MainForm : Form
    {
		/// <summary>
		/// Set from ProductName during load. Used as the window title prefix and as the caption of
		/// every message box.
		/// </summary>
		public string AppTitle;
		/// <summary>
		/// Shown as " *" in the title. Cleared only by a successful save or by loading a project;
		/// set by edits, imports and undo.
		/// </summary>
		public bool IsDirty;
		public bool IsVerbose;
		/// <summary>
		/// Playhead position in seconds. Read from the preview on each timer tick and passed to the
		/// input settings dialog.
		/// </summary>
		public float PlayheadTime;
		public float PreviewFrameRate;
		public uint PreviewQuality;
		public uint PreviewAudioRate;
		public uint PreviewAudioMode;
		public bool ShowTooltips;
		public bool AutoSave;
		/// <summary>
		/// Preview client size. It is stored even while no preview window exists, so the next
		/// opened preview uses it.
		/// </summary>
		public uint PreviewWidth;
		public uint PreviewHeight;
		internal bool EnableLogging;
		/// <summary>
		/// Bit mask built from the view menu check marks by ApplyControlValues.
		/// </summary>
		internal uint optionFlags;
		internal int RefreshCounter;
		/// <summary>
		/// Measured once during load. ScaleWidth and ScaleHeight divide it by the 96 DPI baseline.
		/// </summary>
		internal float ScreenDpiX;
		internal float ScreenDpiY;
		/// <summary>
		/// Empty means the project is untitled. The constructor turns null into empty, so Length
		/// checks elsewhere never see null.
		/// </summary>
		internal string savedPath;
		bool rememberWindow;
		bool autoSaveEnabled;
		bool isHeadless;
		internal SplashForm preview;
		internal ColorEditorForm inputSettingsForm;
		internal TunerForm tunerForm;
		internal MainForm3 dispObjForm;
		internal ImageViewerForm timelineForm;

		/// <summary>
		/// Static, so one instance of each dialog is shared by every MainForm. Each one is
		/// recreated when it is null or has been disposed.
		/// </summary>
		internal static class DialogCache
		{
			public static InputDialog InputForm;
			public static MessageDialog MessageForm;
			public static CheckTreeForm TemplateExportForm;
			public static ParameterForm TemplateImportForm;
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

		/// <summary>
		/// Returns the entered text only on OK. Any other result sets cancelled and returns
		/// defaultText unchanged, so callers can use the return value either way.
		/// </summary>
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

		/// <summary>
		/// Order matters here: the library must start before any library call, DPI must be known
		/// before the columns are scaled, and a command-line project loads before the lists are
		/// first filled.
		/// </summary>
		private void OnFormLoad(object sender, EventArgs e)
		{
			IsVerbose = ConstantTable.GetInt(31496) != 0;
			RefreshCounter = 0;
			rememberWindow = false;

			AppTitle = ProductName;

			var initResult = 0;
			var initMessage = "";
			AppStartup.SetSplashStatus(StringTable.Get(51115));
			// If library start-up throws, the error is shown, the splash closes and the
			// application exits. The return stops the rest of the load from running against a
			// library that never started.
			try
			{
				initResult = NativeSettings.AppInit(NativeSettings.Checksum);
				initMessage = NativeSettings.MessageApi.MessageGetText(initResult);
			}
			catch (Exception ex)
			{
				isHeadless = 0 != 0;
				var response = MessageBox.Show(string.Concat(StringTable.Get(51130), ex.Message, StringTable.Get(51245)), StringTable.Get(51336), MessageBoxButtons.OK, MessageBoxIcon.Error);
				AppStartup.CloseSplash();
				Application.Exit();
				return;
			}

			// A zero or negative start result counts as failure. The message joins the numeric
			// code with the library's own text for it.
			if (initResult <= 0)
			{
				isHeadless = 0 != 0;
				var response = MessageBox.Show(StringTable.Get(51349) + initResult + StringTable.Get(7733) +
					initMessage + StringTable.Get(51245), StringTable.Get(51336), MessageBoxButtons.OK, MessageBoxIcon.Error);
				AppStartup.CloseSplash();
				Application.Exit();
				return;
			}

			// One specific positive start result also turns verbose mode on.
			if (initResult == ConstantTable.GetInt(31564))
			{
				IsVerbose = true;
			}
			isHeadless = 0 != 0;

			AppStartup.SetSplashStatus(StringTable.Get(51466));
			// The graphics object is disposed right after the DPI is read, since only those two
			// values are needed.
			var graphics = CreateGraphics();
			ScreenDpiX = graphics.DpiX;
			ScreenDpiY = graphics.DpiY;
			graphics.Dispose();

			ScaleListColumns();
			IsDirty = false;
			PlayheadTime = .6F;
			SplitListsInHalf(sender, e);
			ApplyStartupSettings();
			autoSaveEnabled = false;
			playheadTimer.Enabled = false;

			if (savedPath.Length > 0)
			{
				AppStartup.SetSplashStatus(StringTable.Get(51479));
				var id = NativeSettings.ProjectApi.ProjectOpen(savedPath);

				// Results below the table threshold are failures. ReportOpenFailure then clears
				// savedPath, so the title falls back to "Untitled".
				if (id < ConstantTable.GetInt(31596))
				{
					ReportOpenFailure(savedPath);
				}
				else
				{
					// Results above 1 carry a message to show. Results 5 and 7 load the project
					// already marked as changed; every other success loads it clean.
					if (id > 1) { NativeSettings.MessageApi.MessageDisplayLast(); }
					if (id == 5 || id == 7) { LoadProject(savedPath, true); }
					else { LoadProject(savedPath); }

					// An undo point is recorded after the load, the same step openMenuItem_Click
					// takes.
					NativeSettings.ProjectApi.ProjectSetUndoPoint();
				}
			}

			AppStartup.SetSplashStatus(StringTable.Get(51508));

			RefreshListsAndView(4);
			FocusInputList(4);

			AppStartup.CloseSplash();
		}

		/// <summary>
		/// Truncates toward zero. For example, 100 at 120 DPI gives 100 * 120 / 96 = 125, and 101
		/// at 144 DPI gives 151.5, which becomes 151.
		/// </summary>
		public int ScaleWidth(int value)
		{
			return (int)(value * ScreenDpiX / 96F);
		}

		public int ScaleHeight(int value)
		{
			return (int)(value * ScreenDpiY / 96F);
		}

		/// <summary>
		/// Scales the current widths in place, so a second call would scale them again. Load calls
		/// it once.
		/// </summary>
		void ScaleListColumns()
		{
			foreach (ColumnHeader column in InputList.Columns) { column.Width = ScaleWidth(column.Width); }
			foreach (ColumnHeader column in ObjectList.Columns) { column.Width = ScaleWidth(column.Width); }
		}

		void SplitListsInHalf(object sender, EventArgs e)
		{
			// Skipped when the client width is 1 or less, for example while minimized, so the
			// splitter never gets a zero distance.
			if (ClientSize.Width > 1) { listSplit.SplitterDistance = ClientSize.Width / 2; }
		}

		void ApplyViewMode(uint mode)
		{
			// The mode is cast directly to the View enum, so it must hold a valid View value.
			InputList.View = (View)mode;
			ObjectList.View = (View)mode;
			menuItemDetails.Checked = (View)mode == View.Details;
		}

		void menuItemDetails_Click(object sender, EventArgs e)
		{
			ApplyControlValues();
			// Stores the current list view as an integer setting after the menu state has been
			// applied.
			AppStartup.WriteIntSetting(StringTable.GetString(51552), (int)InputList.View);
		}

		void ApplyControlValues()
		{
			optionFlags = (menuItemSmallIcons.Checked ? 1u : 0) | (menuItemLargeIcons.Checked ? 2u : 0) | (menuItemGridLines.Checked ? 4u : 0) | (menuItemStatusBar.Checked ? 8u : 0)
				| (menuItemToolbar.Checked ? 16u : 0) | (menuItemSoundOn.Checked ? 32u : 0) | (menuItemAnimate.Checked ? 64u : 0) | (menuItemTopMost.Checked ? 128u : 0);
			AppStartup.WriteIntSetting(StringTable.GetString(51608), (int)optionFlags & 255);
			NativeSettings.SetMediaLibEnable(optionFlags);
			// Details wins over LargeIcon, which wins over SmallIcon; with none of them checked
			// the view is List.
			View view = menuItemDetails.Checked ? View.Details : menuItemLargeIcons.Checked ? View.LargeIcon : menuItemSmallIcons.Checked ? View.SmallIcon : View.List;
			ApplyViewMode((uint)view);
			InputList.GridLines = ObjectList.GridLines = menuItemGridLines.Checked;
			statusBar.Visible = menuItemStatusBar.Checked;
			toolBar.Visible = menuItemToolbar.Checked;
			TopMost = menuItemTopMost.Checked;
		}

		/// <summary>
		/// The preview is resized, and optionally re-initialised, only when its window exists and
		/// is not disposed.
		/// </summary>
		internal void SetPreviewSize(bool reinitialize, uint width, uint height)
		{
			PreviewWidth = width;
			PreviewHeight = height;
			if (preview != null && !preview.IsDisposed)
			{
				preview.ClientSize = new System.Drawing.Size((int)width, (int)height);
				if (reinitialize) { InitializePreview(); }
			}
		}

		void InitializePreview()
		{
			// Needs the preview window's handle, so the preview must already exist. Any non-zero
			// result shows the library's last message.
			if (NativeSettings.MainPreviewApi.MainPreviewInit(preview.Handle, PreviewWidth, PreviewHeight, 0, 0, NativeSettings.ProjectApi.ProjectGetLength(0), 0, 0) != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}
		}

		void menuItemPreview_Click(object sender, EventArgs e)
		{
			// The closing handler stops playback and captures the final playhead time. It is
			// attached once, when the window is created.
			if (preview == null || preview.IsDisposed)
			{
				preview = new SplashForm(this);
				preview.FormClosed += (s, args) => { NativeSettings.MainPreviewApi.MainPreviewStop(); TakePlayheadFromPreview(); };
			}
			preview.ClientSize = new System.Drawing.Size((int)PreviewWidth, (int)PreviewHeight);
			preview.Show();
			InitializePreview();
			// Starts the timer so the status line tracks playback.
			playheadTimer.Enabled = true;
		}

		void playheadTimer_Tick(object sender, EventArgs e)
		{
			PlayheadTime = NativeSettings.MainPreviewApi.MainPreviewGetTime();
			UpdateTitle();
		}

		public void TakePlayheadFromPreview()
		{
			PlayheadTime = NativeSettings.MainPreviewApi.MainPreviewGetTime();
			// Reads the time one last time, then stops polling.
			playheadTimer.Enabled = false;
			UpdateTitle();
		}

		void preferencesMenuItem_Click(object sender, EventArgs e)
		{
			using (PageSelectionDialog dialog = new PageSelectionDialog(this))
			{
				dialog.RefreshControls();
				dialog.ShowDialog();
			}
		}

		void RefreshListsAndView(int mode)
		{
			RefreshLists();
			ApplyControlValues();
			UpdateTitle();
		}

		void FocusInputList(int mode)
		{
			ActiveControl = InputList;
		}

		/// <summary>
		/// Out-of-range indices are ignored. Because they are uint, they can never be negative.
		/// </summary>
		void SelectStartItems(uint inputIndex, uint objectIndex)
		{
			if (inputIndex < InputList.Items.Count) { InputList.Items[(int)inputIndex].Selected = true; }
			if (objectIndex < ObjectList.Items.Count) { ObjectList.Items[(int)objectIndex].Selected = true; }
		}

		void RefreshLists()
		{
			RefreshInputList(0);
			RefreshObjectList(0);
		}

		/// <summary>
		/// Does not open anything in the library; callers must first succeed with ProjectOpen. The
		/// project's folder is saved as the starting folder for the open and save dialogs.
		/// </summary>
		void LoadProject(string fileName, bool changed = false)
		{
			savedPath = fileName;
			IsDirty = changed;
			AppStartup.SaveSetting(StringTable.Get(14621), System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName)));
			RefreshLists();
			UpdateTimelineSelection();
			UpdateTitle();
		}

		void ReportOpenFailure(string fileName)
		{
			NativeSettings.MessageApi.MessageDisplayLast();
			MessageBox.Show("Could not open the project " + fileName, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			// savedPath is cleared only when the failing path is the current one, so a failed menu
			// open keeps the current project's name.
			if (fileName == savedPath) { savedPath = ""; }
			UpdateTitle();
		}

		void UpdateTitle()
		{
			// For example, AppTitle "App", path demo.qpc and unsaved changes give "App - demo *".
			Text = AppTitle + " - " + BaseFileName + (IsDirty ? " *" : "");
			statusLabel.Text = InputList.Items.Count + " inputs, " + ObjectList.Items.Count + " display objects, playhead at " + PlayheadTime.ToString("0.0") + " s";
		}

		void DeleteSelectedObjects(object sender, EventArgs e)
		{
			if (ObjectList.SelectedItems.Count < 1)
			{
				MessageBox.Show(StringTable.Get(58870), AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// A single undo point is set before all the removals. Each failure shows its message,
			// but the loop carries on to the remaining items.
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			foreach (ListViewItem item in ObjectList.SelectedItems)
			{
				// Each object is found by its displayed name.
				if (NativeSettings.DispObjApi.DispObjRemove(NativeSettings.DispObjApi.DispObjFind(item.Text), 1) != 0)
				{
					NativeSettings.MessageApi.MessageDisplayLast();
				}
			}
			RefreshObjectList(0);
			IsDirty = true;
			UpdateTitle();
		}

		void openMenuItem_Click(object sender, EventArgs e)
		{
			OpenDialog.Title = "Open project";
			OpenDialog.Filter = "QuickPIP projects (*.qpc)|*.qpc|All files (*.*)|*.*";
			OpenDialog.FilterIndex = 1;
			OpenDialog.Multiselect = false;
			OpenDialog.InitialDirectory = AppStartup.FindExistingFolder(StringTable.Get(14621));
			OpenDialog.FileName = "";
			if (OpenDialog.ShowDialog() != DialogResult.OK || OpenDialog.FileName.Length == 0)
			{
				return;
			}
			// The library result is checked before LoadProject, so a failed open leaves savedPath
			// and IsDirty untouched.
			if (NativeSettings.ProjectApi.ProjectOpen(OpenDialog.FileName) < ConstantTable.GetInt(31596))
			{
				ReportOpenFailure(OpenDialog.FileName);
				return;
			}
			LoadProject(OpenDialog.FileName);
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
		}

		void saveMenuItem_Click(object sender, EventArgs e)
		{
			// An untitled project goes to Save As instead.
			if (savedPath.Length == 0)
			{
				saveAsMenuItem_Click(sender, e);
				return;
			}
			SaveProject(savedPath);
		}

		void saveAsMenuItem_Click(object sender, EventArgs e)
		{
			SaveDialog.Title = "Save project as";
			SaveDialog.Filter = "QuickPIP projects (*.qpc)|*.qpc|All files (*.*)|*.*";
			SaveDialog.DefaultExt = "qpc";
			SaveDialog.InitialDirectory = AppStartup.FindExistingFolder(StringTable.Get(14621));
			// The suggested file name is the current base name, "Untitled" when none is set.
			SaveDialog.FileName = BaseFileName;
			if (SaveDialog.ShowDialog() != DialogResult.OK || SaveDialog.FileName.Length == 0)
			{
				return;
			}
			SaveProject(SaveDialog.FileName);
		}

		void SaveProject(string fileName)
		{
			// On failure savedPath and IsDirty stay as they were, so the project still shows as
			// unsaved.
			if (NativeSettings.ProjectApi.ProjectSave(fileName) != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				MessageBox.Show("Could not save the project " + fileName, AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			savedPath = fileName;
			IsDirty = false;
			AppStartup.SaveSetting(StringTable.Get(14621), System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(fileName)));
			UpdateTitle();
		}

		void exportVideoMenuItem_Click(object sender, EventArgs e)
		{
			// Playback is stopped before the export dialog opens. Afterwards, the library flag may
			// close this window.
			NativeSettings.MainPreviewApi.MainPreviewStop();
			using (ExportDialog dialog = new ExportDialog(this))
			{
				dialog.ShowDialog();
			}
			if (NativeSettings.CloseAfterExport)
			{
				Close();
			}
		}

		public void minimize()
		{
			WindowState = FormWindowState.Minimized;
		}

		public void restoreIfMinimized()
		{
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Normal;
			}
		}

		void exportTemplateMenuItem_Click(object sender, EventArgs e)
		{
			if (MainForm.DialogCache.TemplateExportForm == null || MainForm.DialogCache.TemplateExportForm.IsDisposed)
			{
				MainForm.DialogCache.TemplateExportForm = new CheckTreeForm();
				AddOwnedForm(MainForm.DialogCache.TemplateExportForm);
			}
			// Lists are refreshed before every showing, so the dialog reflects the current
			// project.
			MainForm.DialogCache.TemplateExportForm.RefreshLists();
			MainForm.DialogCache.TemplateExportForm.ShowDialog();
		}

		void importTemplateMenuItem_Click(object sender, EventArgs e)
		{
			OpenDialog.Title = "Import template";
			OpenDialog.Filter = StringTable.Get(18339);
			OpenDialog.FilterIndex = 1;
			OpenDialog.Multiselect = false;
			OpenDialog.InitialDirectory = AppStartup.EnsureDataFolder(StringTable.Get(14097));
			OpenDialog.FileName = "";
			if (OpenDialog.ShowDialog() != DialogResult.OK || OpenDialog.FileName.Length == 0)
			{
				return;
			}
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			// A negative result aborts without calling TemplateImportEnd, because nothing was
			// loaded.
			if (NativeSettings.TemplateApi.TemplateImportLoad(OpenDialog.FileName, 0, 0) < 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}
			if (MainForm.DialogCache.TemplateImportForm == null || MainForm.DialogCache.TemplateImportForm.IsDisposed)
			{
				MainForm.DialogCache.TemplateImportForm = new ParameterForm();
				AddOwnedForm(MainForm.DialogCache.TemplateImportForm);
			}
			MainForm.DialogCache.TemplateImportForm.UpdateRows();
			// The import is applied only on OK. TemplateImportEnd runs after any successful load,
			// cancel included.
			if (MainForm.DialogCache.TemplateImportForm.ShowDialog() == DialogResult.OK && NativeSettings.TemplateApi.TemplateImportApply() != 0)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
			}
			NativeSettings.TemplateApi.TemplateImportEnd();
			// The lists are rebuilt and the project marked dirty even when the import was
			// cancelled.
			RefreshInputList(0);
			RefreshObjectList(0);
			IsDirty = true;
			UpdateTitle();
		}

		void undoMenuItem_Click(object sender, EventArgs e)
		{
			NativeSettings.ProjectApi.ProjectUndo();
			// The library's last message is shown after every undo, whatever the result.
			NativeSettings.MessageApi.MessageDisplayLast();
			RefreshInputList(0);
			RefreshObjectList(0);
			UpdateTimelineSelection();
			IsDirty = true;
			UpdateTitle();
		}

		void UpdateTimelineSelection()
		{
			if (timelineForm != null && !timelineForm.IsDisposed)
			{
				timelineForm.UpdateSelection();
			}
		}

		public void ShowInputSettings(uint inputId)
		{
			if (inputSettingsForm == null || inputSettingsForm.IsDisposed)
			{
				inputSettingsForm = new ColorEditorForm(this);
				AddOwnedForm(inputSettingsForm);
			}
			// The dialog receives the playhead time. On OK the input list keeps its selection and
			// the object list is rebuilt.
			inputSettingsForm.LoadInput(inputId, PlayheadTime);
			if (inputSettingsForm.ShowDialog() == DialogResult.OK)
			{
				RefreshInputList(1);
				RefreshObjectList(0);
				IsDirty = true;
				UpdateTitle();
			}
		}

		void inputSettingsMenuItem_Click(object sender, EventArgs e)
		{
			if (InputList.SelectedItems.Count > 0)
			{
				ShowInputSettings(SelectedInputId(0));
			}
		}

		/// <summary>
		/// Resolves the first selected input by its displayed name. The caller's fallback comes
		/// back when nothing is selected; callers pass 0, 1 or all bits set.
		/// </summary>
		uint SelectedInputId(uint none)
		{
			return InputList.SelectedItems.Count > 0 ? NativeSettings.InputApi.InputFind(InputList.SelectedItems[0].Text) : none;
		}

		public void ProjectSettings(object sender, EventArgs e)
		{
			using (OptionsForm wizard = new OptionsForm())
			{
				wizard.LoadOptions(SelectedInputId(1));
				if (wizard.ShowDialog() == DialogResult.OK)
				{
					RefreshObjectList(0);
					RefreshPreview();
					IsDirty = true;
					UpdateTitle();
				}
			}
		}

		void addObjectMenuItem_Click(object sender, EventArgs e)
		{
			NativeSettings.ProjectApi.ProjectSetUndoPoint();
			using (ProcessPickerForm picker = new ProcessPickerForm(this))
			{
				picker.LoadInputs((byte)SelectedInputId(NativeSettings.DispObjApi.SpecialInput));
				picker.ShowDialog();
				// A non-zero newObjectId means an object was created, and it becomes the
				// selection.
				if (picker.newObjectId != 0)
				{
					RefreshObjectList(picker.newObjectId);
					IsDirty = true;
					UpdateTitle();
				}
			}
		}

		void timingMenuItem_Click(object sender, EventArgs e)
		{
			if (tunerForm == null || tunerForm.IsDisposed)
			{
				tunerForm = new TunerForm(this);
				AddOwnedForm(tunerForm);
			}
			tunerForm.SelectId(SelectedInputId(unchecked((uint)-1)));
			tunerForm.ShowDialog();
			UpdateTitle();
		}

		void timelineMenuItem_Click(object sender, EventArgs e)
		{
			if (timelineForm == null || timelineForm.IsDisposed)
			{
				timelineForm = new ImageViewerForm(this);
				// Closing the timeline window also ends the library's timeline view. The handler
				// is attached once, at creation.
				timelineForm.FormClosed += (s, args) => NativeSettings.TimelineViewApi.TimelineViewEnd();
				AddOwnedForm(timelineForm);
			}
			timelineForm.Show();
			timelineForm.InitializeDialog();
			timelineForm.Activate();
		}

		public void EditDisplayObject(object sender, EventArgs e)
		{
			if (ObjectList.SelectedItems.Count < 1)
			{
				MessageBox.Show(StringTable.Get(58870), AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (dispObjForm == null || dispObjForm.IsDisposed)
			{
				dispObjForm = new MainForm3(this);
				AddOwnedForm(dispObjForm);
			}
			dispObjForm.ShowDisplayObject(NativeSettings.DispObjApi.DispObjFind(ObjectList.SelectedItems[0].Text));
			// Placed at this window's right edge but kept inside the screen's working area.
			// Example: Right 1600, working right 1920, width 500 gives min(1600, 1420) = 1420; a
			// result below 0 becomes 0.
			dispObjForm.Left = Math.Max(0, Math.Min(Right, Screen.FromControl(this).WorkingArea.Right - dispObjForm.Width));
			dispObjForm.Top = Top;
			dispObjForm.Show();
			dispObjForm.Activate();
		}

		public void SelectDisplayObject(uint id)
		{
			foreach (ListViewItem item in ObjectList.Items)
			{
				// Every item whose object id differs is deselected, so at most the matching item
				// stays selected.
				item.Selected = NativeSettings.DispObjApi.DispObjFind(item.Text) == id;
				if (item.Selected)
				{
					item.EnsureVisible();
				}
			}
			// The editor switches object only while it is visible.
			if (dispObjForm != null && !dispObjForm.IsDisposed && dispObjForm.Visible)
			{
				dispObjForm.ShowDisplayObject(id);
			}
		}

		void ObjectList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ObjectList.SelectedItems.Count > 0 && dispObjForm != null && !dispObjForm.IsDisposed && dispObjForm.Visible)
			{
				dispObjForm.ShowDisplayObject(NativeSettings.DispObjApi.DispObjFind(ObjectList.SelectedItems[0].Text));
			}
		}

		public void RefreshPreview(bool sizingOnly = false)
		{
			// The library's last message is shown after every redraw. A sizing-only refresh skips
			// rebuilding the input list.
			NativeSettings.MainPreviewApi.MainPreviewRedraw();
			NativeSettings.MessageApi.MessageDisplayLast();
			if (!sizingOnly)
			{
				RefreshInputList(1);
			}
			UpdateTitle();
		}

		/// <summary>
		/// When keepSelection is non-zero, the selected names are remembered and re-selected by
		/// name after the rebuild.
		/// </summary>
		void RefreshInputList(int keepSelection)
		{
			var selected = new System.Collections.Generic.List<string>();
			if (keepSelection != 0)
			{
				foreach (ListViewItem item in InputList.SelectedItems) { selected.Add(item.Text); }
			}
			InputList.BeginUpdate();
			InputList.Items.Clear();
			// Ids run from 1 up to one less than the library's count, and null entries are
			// skipped.
			for (uint id = 1; id < NativeSettings.InputApi.InputCount(); id++)
			{
				IntPtr infoPtr = NativeSettings.InputApi.InputGetMain(id);
				if (infoPtr == IntPtr.Zero) continue;
				var info = (NativeSettings.InputApi.InputInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(infoPtr, typeof(NativeSettings.InputApi.InputInfo));
				string name = NativeSettings.ReadNullTerminated(info.Name);
				ListViewItem item = InputList.Items.Add(name);
				// A Flags value beyond the name table gives a blank type column.
				item.SubItems.Add(info.Flags < NativeSettings.InputApi.InputKindNames.Length ? NativeSettings.InputApi.InputKindNames[info.Flags] : "");
				// The Width field is shown as a duration in seconds, to one decimal place.
				item.SubItems.Add(info.Width.ToString("0.0") + " s");
				item.Selected = selected.Contains(name);
			}
			InputList.EndUpdate();
		}

		/// <summary>
		/// Object ids start at 1, so a selectId of 0 leaves every item unselected.
		/// </summary>
		internal void RefreshObjectList(uint selectId)
		{
			ObjectList.BeginUpdate();
			ObjectList.Items.Clear();
			for (uint id = 1; id < NativeSettings.DispObjApi.DispObjCount(); id++)
			{
				IntPtr paramPtr = NativeSettings.DispObjApi.DispObjGet(id);
				if (paramPtr == IntPtr.Zero) continue;
				var param = (NativeSettings.DispObjApi.DispObjParam)System.Runtime.InteropServices.Marshal.PtrToStructure(paramPtr, typeof(NativeSettings.DispObjApi.DispObjParam));
				ListViewItem item = ObjectList.Items.Add(NativeSettings.ReadNullTerminated(param.Name));
				item.SubItems.Add(NativeSettings.DispObjApi.GetTypeDescription(param.Visible));
				IntPtr inputPtr = NativeSettings.InputApi.InputGetMain(param.Selected);
				// The third column shows the name of the input named by the Selected field, blank
				// when the library returns null.
				item.SubItems.Add(inputPtr == IntPtr.Zero ? "" : NativeSettings.ReadNullTerminated(((NativeSettings.InputApi.InputInfo)System.Runtime.InteropServices.Marshal.PtrToStructure(inputPtr, typeof(NativeSettings.InputApi.InputInfo))).Name));
				item.Selected = id == selectId;
			}
			ObjectList.EndUpdate();
			// An open timeline resets its scroll range after every rebuild.
			if (timelineForm != null && !timelineForm.IsDisposed)
			{
				timelineForm.ResetScrollRange();
			}
		}

		void exitMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
