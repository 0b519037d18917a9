using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportVideoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importTemplateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemDetails = new System.Windows.Forms.ToolStripMenuItem();
			this.viewSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemSmallIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemLargeIcons = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemGridLines = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemStatusBar = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemSoundOn = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemAnimate = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemTopMost = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.loggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.preferencesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inputMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.joinPartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.inputSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.objectMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteObjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.centreHorizontallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.centreVerticallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.centreBothMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addObjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.objectPropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timelineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.projectMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.projectSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolBar = new System.Windows.Forms.ToolStrip();
			this.openToolButton = new System.Windows.Forms.ToolStripButton();
			this.saveToolButton = new System.Windows.Forms.ToolStripButton();
			this.undoToolButton = new System.Windows.Forms.ToolStripButton();
			this.moveUpToolButton = new System.Windows.Forms.ToolStripButton();
			this.moveDownToolButton = new System.Windows.Forms.ToolStripButton();
			this.statusBar = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.listSplit = new System.Windows.Forms.SplitContainer();
			this.InputList = new System.Windows.Forms.ListView();
			this.inputNameColumn = new System.Windows.Forms.ColumnHeader();
			this.inputKindColumn = new System.Windows.Forms.ColumnHeader();
			this.inputLengthColumn = new System.Windows.Forms.ColumnHeader();
			this.ObjectList = new System.Windows.Forms.ListView();
			this.objectNameColumn = new System.Windows.Forms.ColumnHeader();
			this.objectTypeColumn = new System.Windows.Forms.ColumnHeader();
			this.objectInputColumn = new System.Windows.Forms.ColumnHeader();
			this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
			this.SaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.playheadTimer = new System.Windows.Forms.Timer(this.components);
			this.mainMenu.SuspendLayout();
			this.toolBar.SuspendLayout();
			this.statusBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listSplit)).BeginInit();
			this.listSplit.Panel1.SuspendLayout();
			this.listSplit.Panel2.SuspendLayout();
			this.listSplit.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileMenu,
			this.editMenu,
			this.viewMenu,
			this.projectMenu,
			this.inputMenu,
			this.objectMenu,
			this.optionsMenu});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(784, 24);
			this.mainMenu.TabIndex = 0;
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openMenuItem,
			this.saveMenuItem,
			this.saveAsMenuItem,
			this.exportVideoMenuItem,
			this.exportTemplateMenuItem,
			this.importTemplateMenuItem,
			this.fileSeparator,
			this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "&File";
			// 
			// openMenuItem
			// 
			this.openMenuItem.Name = "openMenuItem";
			this.openMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openMenuItem.Text = "&Open...";
			this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// saveMenuItem
			// 
			this.saveMenuItem.Name = "saveMenuItem";
			this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveMenuItem.Text = "&Save";
			this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// saveAsMenuItem
			// 
			this.saveAsMenuItem.Name = "saveAsMenuItem";
			this.saveAsMenuItem.Text = "Save &As...";
			this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
			// 
			// exportVideoMenuItem
			// 
			this.exportVideoMenuItem.Name = "exportVideoMenuItem";
			this.exportVideoMenuItem.Text = "E&xport video...";
			this.exportVideoMenuItem.Click += new System.EventHandler(this.exportVideoMenuItem_Click);
			// 
			// exportTemplateMenuItem
			// 
			this.exportTemplateMenuItem.Name = "exportTemplateMenuItem";
			this.exportTemplateMenuItem.Text = "&Export template...";
			this.exportTemplateMenuItem.Click += new System.EventHandler(this.exportTemplateMenuItem_Click);
			// 
			// importTemplateMenuItem
			// 
			this.importTemplateMenuItem.Name = "importTemplateMenuItem";
			this.importTemplateMenuItem.Text = "&Import template...";
			this.importTemplateMenuItem.Click += new System.EventHandler(this.importTemplateMenuItem_Click);
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// editMenu
			// 
			this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoMenuItem});
			this.editMenu.Name = "editMenu";
			this.editMenu.Text = "&Edit";
			// 
			// undoMenuItem
			// 
			this.undoMenuItem.Name = "undoMenuItem";
			this.undoMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.undoMenuItem.Text = "&Undo";
			this.undoMenuItem.Click += new System.EventHandler(this.undoMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemPreview,
			this.timelineMenuItem,
			this.menuItemDetails,
			this.viewSeparator,
			this.menuItemSmallIcons,
			this.menuItemLargeIcons,
			this.menuItemGridLines,
			this.menuItemStatusBar,
			this.menuItemToolbar,
			this.menuItemSoundOn,
			this.menuItemAnimate,
			this.menuItemTopMost});
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.Text = "&View";
			// 
			// menuItemPreview
			// 
			this.menuItemPreview.Name = "menuItemPreview";
			this.menuItemPreview.Text = "&Preview";
			this.menuItemPreview.Click += new System.EventHandler(this.menuItemPreview_Click);
			// 
			// menuItemDetails
			// 
			this.menuItemDetails.CheckOnClick = true;
			this.menuItemDetails.Name = "menuItemDetails";
			this.menuItemDetails.Text = "&Details";
			this.menuItemDetails.Click += new System.EventHandler(this.menuItemDetails_Click);
			// 
			// menuItemSmallIcons
			// 
			this.menuItemSmallIcons.CheckOnClick = true;
			this.menuItemSmallIcons.Name = "menuItemSmallIcons";
			this.menuItemSmallIcons.CheckedChanged += new System.EventHandler(this.menuItemSmallIcons_CheckedChanged);
			this.menuItemSmallIcons.Text = "&Small icons";
			// 
			// menuItemLargeIcons
			// 
			this.menuItemLargeIcons.CheckOnClick = true;
			this.menuItemLargeIcons.Name = "menuItemLargeIcons";
			this.menuItemLargeIcons.CheckedChanged += new System.EventHandler(this.menuItemLargeIcons_CheckedChanged);
			this.menuItemLargeIcons.Text = "&Large icons";
			// 
			// menuItemGridLines
			// 
			this.menuItemGridLines.CheckOnClick = true;
			this.menuItemGridLines.Name = "menuItemGridLines";
			this.menuItemGridLines.CheckedChanged += new System.EventHandler(this.menuItemGridLines_CheckedChanged);
			this.menuItemGridLines.Text = "&Grid lines";
			// 
			// menuItemStatusBar
			// 
			this.menuItemStatusBar.CheckOnClick = true;
			this.menuItemStatusBar.Name = "menuItemStatusBar";
			this.menuItemStatusBar.CheckedChanged += new System.EventHandler(this.menuItemStatusBar_CheckedChanged);
			this.menuItemStatusBar.Text = "Status &bar";
			// 
			// menuItemToolbar
			// 
			this.menuItemToolbar.CheckOnClick = true;
			this.menuItemToolbar.Name = "menuItemToolbar";
			this.menuItemToolbar.CheckedChanged += new System.EventHandler(this.menuItemToolbar_CheckedChanged);
			this.menuItemToolbar.Text = "&Toolbar";
			// 
			// menuItemSoundOn
			// 
			this.menuItemSoundOn.CheckOnClick = true;
			this.menuItemSoundOn.Name = "menuItemSoundOn";
			this.menuItemSoundOn.CheckedChanged += new System.EventHandler(this.menuItemSoundOn_CheckedChanged);
			this.menuItemSoundOn.Text = "S&ound";
			// 
			// menuItemAnimate
			// 
			this.menuItemAnimate.CheckOnClick = true;
			this.menuItemAnimate.Name = "menuItemAnimate";
			this.menuItemAnimate.CheckedChanged += new System.EventHandler(this.menuItemAnimate_CheckedChanged);
			this.menuItemAnimate.Text = "&Animate";
			// 
			// menuItemTopMost
			// 
			this.menuItemTopMost.CheckOnClick = true;
			this.menuItemTopMost.Name = "menuItemTopMost";
			this.menuItemTopMost.CheckedChanged += new System.EventHandler(this.menuItemTopMost_CheckedChanged);
			this.menuItemTopMost.Text = "Always on t&op";
			// 
			// optionsMenu
			// 
			this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.loggingMenuItem,
			this.preferencesMenuItem});
			this.optionsMenu.Name = "optionsMenu";
			this.optionsMenu.Text = "&Options";
			// 
			// loggingMenuItem
			// 
			this.loggingMenuItem.CheckOnClick = true;
			this.loggingMenuItem.Name = "loggingMenuItem";
			this.loggingMenuItem.Text = "Enable &logging";
			this.loggingMenuItem.Click += new System.EventHandler(this.ToggleLogging);
			// 
			// preferencesMenuItem
			// 
			this.preferencesMenuItem.Name = "preferencesMenuItem";
			this.preferencesMenuItem.Text = "&Preferences...";
			this.preferencesMenuItem.Click += new System.EventHandler(this.preferencesMenuItem_Click);
			// 
			// inputMenu
			// 
			this.inputMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.moveUpMenuItem,
			this.moveDownMenuItem,
			this.joinPartMenuItem,
			this.inputSettingsMenuItem,
			this.timingMenuItem});
			this.inputMenu.Name = "inputMenu";
			this.inputMenu.Text = "&Input";
			// 
			// moveUpMenuItem
			// 
			this.moveUpMenuItem.Name = "moveUpMenuItem";
			this.moveUpMenuItem.Text = "Move &up";
			this.moveUpMenuItem.Click += new System.EventHandler(this.OnMoveUpClick);
			// 
			// moveDownMenuItem
			// 
			this.moveDownMenuItem.Name = "moveDownMenuItem";
			this.moveDownMenuItem.Text = "Move &down";
			this.moveDownMenuItem.Click += new System.EventHandler(this.OnMoveDownClick);
			// 
			// joinPartMenuItem
			// 
			this.joinPartMenuItem.Name = "joinPartMenuItem";
			this.joinPartMenuItem.Text = "&Join part";
			this.joinPartMenuItem.Click += new System.EventHandler(this.JoinPartToSelectedInput);
			// 
			// inputSettingsMenuItem
			// 
			this.inputSettingsMenuItem.Name = "inputSettingsMenuItem";
			this.inputSettingsMenuItem.Text = "&Settings...";
			this.inputSettingsMenuItem.Click += new System.EventHandler(this.inputSettingsMenuItem_Click);
			// 
			// timingMenuItem
			// 
			this.timingMenuItem.Name = "timingMenuItem";
			this.timingMenuItem.Text = "&Timing...";
			this.timingMenuItem.Click += new System.EventHandler(this.timingMenuItem_Click);
			// 
			// objectMenu
			// 
			this.objectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deleteObjectMenuItem,
			this.centreHorizontallyMenuItem,
			this.centreVerticallyMenuItem,
			this.centreBothMenuItem,
			this.pasteImageMenuItem,
			this.addImageMenuItem,
			this.addObjectMenuItem,
			this.objectPropertiesMenuItem});
			this.objectMenu.Name = "objectMenu";
			this.objectMenu.Text = "O&bject";
			// 
			// deleteObjectMenuItem
			// 
			this.deleteObjectMenuItem.Name = "deleteObjectMenuItem";
			this.deleteObjectMenuItem.Text = "&Delete";
			this.deleteObjectMenuItem.Click += new System.EventHandler(this.OnDeleteClick);
			// 
			// centreHorizontallyMenuItem
			// 
			this.centreHorizontallyMenuItem.Name = "centreHorizontallyMenuItem";
			this.centreHorizontallyMenuItem.Text = "Centre &horizontally";
			this.centreHorizontallyMenuItem.Click += new System.EventHandler(this.CentreHorizontally);
			// 
			// centreVerticallyMenuItem
			// 
			this.centreVerticallyMenuItem.Name = "centreVerticallyMenuItem";
			this.centreVerticallyMenuItem.Text = "Centre &vertically";
			this.centreVerticallyMenuItem.Click += new System.EventHandler(this.CentreVertically);
			// 
			// centreBothMenuItem
			// 
			this.centreBothMenuItem.Name = "centreBothMenuItem";
			this.centreBothMenuItem.Text = "Centre &both";
			this.centreBothMenuItem.Click += new System.EventHandler(this.CentreBoth);
			// 
			// pasteImageMenuItem
			// 
			this.pasteImageMenuItem.Name = "pasteImageMenuItem";
			this.pasteImageMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.pasteImageMenuItem.Text = "&Paste image";
			this.pasteImageMenuItem.Click += new System.EventHandler(this.PasteImageFromClipboard);
			// 
			// addImageMenuItem
			// 
			this.addImageMenuItem.Name = "addImageMenuItem";
			this.addImageMenuItem.Text = "Add &image from file...";
			this.addImageMenuItem.Click += new System.EventHandler(this.AddImagesFromFiles);
			// 
			// addObjectMenuItem
			// 
			this.addObjectMenuItem.Name = "addObjectMenuItem";
			this.addObjectMenuItem.Text = "Add &object...";
			this.addObjectMenuItem.Click += new System.EventHandler(this.addObjectMenuItem_Click);
			// 
			// objectPropertiesMenuItem
			// 
			this.objectPropertiesMenuItem.Name = "objectPropertiesMenuItem";
			this.objectPropertiesMenuItem.Text = "&Properties...";
			this.objectPropertiesMenuItem.Click += new System.EventHandler(this.EditDisplayObject);
			// 
			// timelineMenuItem
			// 
			this.timelineMenuItem.Name = "timelineMenuItem";
			this.timelineMenuItem.Text = "&Timeline";
			this.timelineMenuItem.Click += new System.EventHandler(this.timelineMenuItem_Click);
			// 
			// projectMenu
			// 
			this.projectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.projectSettingsMenuItem});
			this.projectMenu.Name = "projectMenu";
			this.projectMenu.Text = "&Project";
			// 
			// projectSettingsMenuItem
			// 
			this.projectSettingsMenuItem.Name = "projectSettingsMenuItem";
			this.projectSettingsMenuItem.Text = "&Settings...";
			this.projectSettingsMenuItem.Click += new System.EventHandler(this.ProjectSettings);
			// 
			// toolBar
			// 
			this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolButton,
			this.saveToolButton,
			this.undoToolButton,
			this.moveUpToolButton,
			this.moveDownToolButton});
			this.toolBar.Name = "toolBar";
			this.toolBar.TabIndex = 2;
			// 
			// openToolButton
			// 
			this.openToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.openToolButton.Name = "openToolButton";
			this.openToolButton.Text = "Open";
			this.openToolButton.Click += new System.EventHandler(this.openMenuItem_Click);
			// 
			// saveToolButton
			// 
			this.saveToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.saveToolButton.Name = "saveToolButton";
			this.saveToolButton.Text = "Save";
			this.saveToolButton.Click += new System.EventHandler(this.saveMenuItem_Click);
			// 
			// undoToolButton
			// 
			this.undoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.undoToolButton.Name = "undoToolButton";
			this.undoToolButton.Text = "Undo";
			this.undoToolButton.Click += new System.EventHandler(this.undoMenuItem_Click);
			// 
			// moveUpToolButton
			// 
			this.moveUpToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.moveUpToolButton.Name = "moveUpToolButton";
			this.moveUpToolButton.Text = "Move up";
			this.moveUpToolButton.Click += new System.EventHandler(this.OnMoveUpClick);
			// 
			// moveDownToolButton
			// 
			this.moveDownToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.moveDownToolButton.Name = "moveDownToolButton";
			this.moveDownToolButton.Text = "Move down";
			this.moveDownToolButton.Click += new System.EventHandler(this.OnMoveDownClick);
			// 
			// statusBar
			// 
			this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel});
			this.statusBar.Name = "statusBar";
			this.statusBar.TabIndex = 3;
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			// 
			// listSplit
			// 
			this.listSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSplit.Location = new System.Drawing.Point(0, 24);
			this.listSplit.Name = "listSplit";
			this.listSplit.Panel1.Controls.Add(this.InputList);
			this.listSplit.Panel2.Controls.Add(this.ObjectList);
			this.listSplit.Size = new System.Drawing.Size(784, 437);
			this.listSplit.SplitterDistance = 390;
			this.listSplit.TabIndex = 1;
			// 
			// InputList
			// 
			this.InputList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.inputNameColumn,
			this.inputKindColumn,
			this.inputLengthColumn});
			this.InputList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.InputList.FullRowSelect = true;
			this.InputList.HideSelection = false;
			this.InputList.Name = "InputList";
			this.InputList.TabIndex = 0;
			this.InputList.UseCompatibleStateImageBehavior = false;
			this.InputList.View = System.Windows.Forms.View.Details;
			this.InputList.DoubleClick += new System.EventHandler(this.inputSettingsMenuItem_Click);
			// 
			// inputNameColumn
			// 
			this.inputNameColumn.Text = "Input";
			this.inputNameColumn.Width = 180;
			// 
			// inputKindColumn
			// 
			this.inputKindColumn.Text = "Kind";
			this.inputKindColumn.Width = 80;
			// 
			// inputLengthColumn
			// 
			this.inputLengthColumn.Text = "Length";
			this.inputLengthColumn.Width = 80;
			// 
			// ObjectList
			// 
			this.ObjectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.objectNameColumn,
			this.objectTypeColumn,
			this.objectInputColumn});
			this.ObjectList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ObjectList.FullRowSelect = true;
			this.ObjectList.HideSelection = false;
			this.ObjectList.MultiSelect = false;
			this.ObjectList.Name = "ObjectList";
			this.ObjectList.TabIndex = 0;
			this.ObjectList.UseCompatibleStateImageBehavior = false;
			this.ObjectList.View = System.Windows.Forms.View.Details;
			this.ObjectList.DoubleClick += new System.EventHandler(this.EditDisplayObject);
			this.ObjectList.SelectedIndexChanged += new System.EventHandler(this.ObjectList_SelectedIndexChanged);
			// 
			// objectNameColumn
			// 
			this.objectNameColumn.Text = "Display object";
			this.objectNameColumn.Width = 180;
			// 
			// objectTypeColumn
			// 
			this.objectTypeColumn.Text = "Type";
			this.objectTypeColumn.Width = 80;
			// 
			// objectInputColumn
			// 
			this.objectInputColumn.Text = "Input";
			this.objectInputColumn.Width = 100;
			// 
			// playheadTimer
			// 
			this.playheadTimer.Interval = 100;
			this.playheadTimer.Tick += new System.EventHandler(this.playheadTimer_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 461);
			this.Controls.Add(this.listSplit);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.mainMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "QuickPIP";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Resize += new System.EventHandler(this.SplitListsInHalf);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.toolBar.ResumeLayout(false);
			this.toolBar.PerformLayout();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.listSplit.Panel1.ResumeLayout(false);
			this.listSplit.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listSplit)).EndInit();
			this.listSplit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem openMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem saveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileSeparator;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editMenu;
		internal System.Windows.Forms.ToolStripMenuItem undoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewMenu;
		internal System.Windows.Forms.ToolStripMenuItem menuItemPreview;
		internal System.Windows.Forms.ToolStripMenuItem menuItemDetails;
		private System.Windows.Forms.ToolStripSeparator viewSeparator;
		internal System.Windows.Forms.ToolStripMenuItem menuItemSmallIcons;
		internal System.Windows.Forms.ToolStripMenuItem menuItemLargeIcons;
		internal System.Windows.Forms.ToolStripMenuItem menuItemGridLines;
		internal System.Windows.Forms.ToolStripMenuItem menuItemStatusBar;
		internal System.Windows.Forms.ToolStripMenuItem menuItemToolbar;
		internal System.Windows.Forms.ToolStripMenuItem menuItemSoundOn;
		internal System.Windows.Forms.ToolStripMenuItem menuItemAnimate;
		internal System.Windows.Forms.ToolStripMenuItem menuItemTopMost;
		private System.Windows.Forms.ToolStripMenuItem optionsMenu;
		internal System.Windows.Forms.ToolStripMenuItem loggingMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem preferencesMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inputMenu;
		internal System.Windows.Forms.ToolStripMenuItem moveUpMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem moveDownMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem joinPartMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem inputSettingsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem objectMenu;
		internal System.Windows.Forms.ToolStripMenuItem deleteObjectMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem centreHorizontallyMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem centreVerticallyMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem centreBothMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem pasteImageMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem addImageMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem addObjectMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem objectPropertiesMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem timelineMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem timingMenuItem;
		private System.Windows.Forms.ToolStripMenuItem projectMenu;
		internal System.Windows.Forms.ToolStripMenuItem projectSettingsMenuItem;
		internal System.Windows.Forms.ToolStrip toolBar;
		private System.Windows.Forms.ToolStripButton openToolButton;
		private System.Windows.Forms.ToolStripButton saveToolButton;
		private System.Windows.Forms.ToolStripButton undoToolButton;
		private System.Windows.Forms.ToolStripButton moveUpToolButton;
		private System.Windows.Forms.ToolStripButton moveDownToolButton;
		internal System.Windows.Forms.StatusStrip statusBar;
		internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.SplitContainer listSplit;
		internal System.Windows.Forms.ListView InputList;
		private System.Windows.Forms.ColumnHeader inputNameColumn;
		private System.Windows.Forms.ColumnHeader inputKindColumn;
		private System.Windows.Forms.ColumnHeader inputLengthColumn;
		internal System.Windows.Forms.ListView ObjectList;
		private System.Windows.Forms.ColumnHeader objectNameColumn;
		private System.Windows.Forms.ColumnHeader objectTypeColumn;
		private System.Windows.Forms.ColumnHeader objectInputColumn;
		internal System.Windows.Forms.OpenFileDialog OpenDialog;
		internal System.Windows.Forms.ToolStripMenuItem exportTemplateMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem exportVideoMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem importTemplateMenuItem;
		internal System.Windows.Forms.SaveFileDialog SaveDialog;
		internal System.Windows.Forms.Timer playheadTimer;
	}
}
