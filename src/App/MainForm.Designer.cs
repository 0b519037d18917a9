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
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
			this.AutoSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listSplit = new System.Windows.Forms.SplitContainer();
			this.TargetList = new System.Windows.Forms.ListView();
			this.inputNameColumn = new System.Windows.Forms.ColumnHeader();
			this.inputKindColumn = new System.Windows.Forms.ColumnHeader();
			this.inputLengthColumn = new System.Windows.Forms.ColumnHeader();
			this.SourceList = new System.Windows.Forms.ListView();
			this.objectNameColumn = new System.Windows.Forms.ColumnHeader();
			this.objectTypeColumn = new System.Windows.Forms.ColumnHeader();
			this.objectPositionColumn = new System.Windows.Forms.ColumnHeader();
			this.OpenDialog = new System.Windows.Forms.OpenFileDialog();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.mainMenu.SuspendLayout();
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
			this.viewMenu,
			this.optionsMenu});
			this.mainMenu.Location = new System.Drawing.Point(0, 0);
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.Size = new System.Drawing.Size(784, 24);
			this.mainMenu.TabIndex = 0;
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Text = "&File";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Text = "E&xit";
			this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItemPreview,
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
			this.menuItemSmallIcons.Text = "&Small icons";
			// 
			// menuItemLargeIcons
			// 
			this.menuItemLargeIcons.CheckOnClick = true;
			this.menuItemLargeIcons.Name = "menuItemLargeIcons";
			this.menuItemLargeIcons.Text = "&Large icons";
			// 
			// menuItemGridLines
			// 
			this.menuItemGridLines.CheckOnClick = true;
			this.menuItemGridLines.Name = "menuItemGridLines";
			this.menuItemGridLines.Text = "&Grid lines";
			// 
			// menuItemStatusBar
			// 
			this.menuItemStatusBar.CheckOnClick = true;
			this.menuItemStatusBar.Name = "menuItemStatusBar";
			this.menuItemStatusBar.Text = "Status &bar";
			// 
			// menuItemToolbar
			// 
			this.menuItemToolbar.CheckOnClick = true;
			this.menuItemToolbar.Name = "menuItemToolbar";
			this.menuItemToolbar.Text = "&Toolbar";
			// 
			// menuItemSoundOn
			// 
			this.menuItemSoundOn.CheckOnClick = true;
			this.menuItemSoundOn.Name = "menuItemSoundOn";
			this.menuItemSoundOn.Text = "S&ound";
			// 
			// menuItemAnimate
			// 
			this.menuItemAnimate.CheckOnClick = true;
			this.menuItemAnimate.Name = "menuItemAnimate";
			this.menuItemAnimate.Text = "&Animate";
			// 
			// menuItemTopMost
			// 
			this.menuItemTopMost.CheckOnClick = true;
			this.menuItemTopMost.Name = "menuItemTopMost";
			this.menuItemTopMost.Text = "Always on t&op";
			// 
			// optionsMenu
			// 
			this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.AutoSaveMenuItem});
			this.optionsMenu.Name = "optionsMenu";
			this.optionsMenu.Text = "&Options";
			// 
			// AutoSaveMenuItem
			// 
			this.AutoSaveMenuItem.CheckOnClick = true;
			this.AutoSaveMenuItem.Name = "AutoSaveMenuItem";
			this.AutoSaveMenuItem.Text = "Enable &logging";
			// 
			// listSplit
			// 
			this.listSplit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listSplit.Location = new System.Drawing.Point(0, 24);
			this.listSplit.Name = "listSplit";
			this.listSplit.Panel1.Controls.Add(this.TargetList);
			this.listSplit.Panel2.Controls.Add(this.SourceList);
			this.listSplit.Size = new System.Drawing.Size(784, 437);
			this.listSplit.SplitterDistance = 390;
			this.listSplit.TabIndex = 1;
			// 
			// TargetList
			// 
			this.TargetList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.inputNameColumn,
			this.inputKindColumn,
			this.inputLengthColumn});
			this.TargetList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TargetList.FullRowSelect = true;
			this.TargetList.HideSelection = false;
			this.TargetList.Name = "TargetList";
			this.TargetList.TabIndex = 0;
			this.TargetList.UseCompatibleStateImageBehavior = false;
			this.TargetList.View = System.Windows.Forms.View.Details;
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
			// SourceList
			// 
			this.SourceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.objectNameColumn,
			this.objectTypeColumn,
			this.objectPositionColumn});
			this.SourceList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SourceList.FullRowSelect = true;
			this.SourceList.HideSelection = false;
			this.SourceList.MultiSelect = false;
			this.SourceList.Name = "SourceList";
			this.SourceList.TabIndex = 0;
			this.SourceList.UseCompatibleStateImageBehavior = false;
			this.SourceList.View = System.Windows.Forms.View.Details;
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
			// objectPositionColumn
			// 
			this.objectPositionColumn.Text = "Position";
			this.objectPositionColumn.Width = 100;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 461);
			this.Controls.Add(this.listSplit);
			this.Controls.Add(this.mainMenu);
			this.MainMenuStrip = this.mainMenu;
			this.Name = "MainForm";
			this.Text = "QuickPIP";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Resize += new System.EventHandler(this.ApplyWindowSettings);
			this.mainMenu.ResumeLayout(false);
			this.mainMenu.PerformLayout();
			this.listSplit.Panel1.ResumeLayout(false);
			this.listSplit.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listSplit)).EndInit();
			this.listSplit.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewMenu;
		private System.Windows.Forms.ToolStripMenuItem menuItemPreview;
		private System.Windows.Forms.ToolStripMenuItem menuItemDetails;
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
		internal System.Windows.Forms.ToolStripMenuItem AutoSaveMenuItem;
		private System.Windows.Forms.SplitContainer listSplit;
		internal System.Windows.Forms.ListView TargetList;
		private System.Windows.Forms.ColumnHeader inputNameColumn;
		private System.Windows.Forms.ColumnHeader inputKindColumn;
		private System.Windows.Forms.ColumnHeader inputLengthColumn;
		internal System.Windows.Forms.ListView SourceList;
		private System.Windows.Forms.ColumnHeader objectNameColumn;
		private System.Windows.Forms.ColumnHeader objectTypeColumn;
		private System.Windows.Forms.ColumnHeader objectPositionColumn;
		private System.Windows.Forms.OpenFileDialog OpenDialog;
		private System.Windows.Forms.Timer refreshTimer;
	}
}
