/*
 * A dialog that maps up to eight template inputs to project inputs, working through the native
 * TemplateApi, InputApi and SimplePreviewApi wrappers. UpdateRows reads the template's input
 * count, names and kind codes and enables only the rows in use. It then fills every combo with
 * compatible project inputs, preselects the template's current IDs and opens a native preview in
 * pictureBox1. The per-row kind codes in cgm are shared state: ComboBoxSetup, SelectRowInput and
 * AddInputFromFile all read them to filter inputs or choose a file filter. OK writes each row's
 * choice back with TemplateImportSetInputID, and both OK and Cancel close the preview handle
 * before hiding the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace App
{
	public class ParameterForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// One kind code per row, read from TemplateImportGetInputType; unused rows hold 8. A row
		/// accepts an input whose Flags equals its code, and also: code 0 accepts flags 1 and 2,
		/// code 1 accepts 0, and code 2 accepts 0.
		/// </summary>
		byte[] cgm;
		/// <summary>
		/// Native preview handle; 0 means no preview is open. SimPic and SimCls both test it.
		/// </summary>
		uint SimHdl;
		/// <summary>
		/// timer1_Tick redraws only while SimPaused is true, and pausePicMouse only while
		/// kTimerCalled is true; each redraw clears its flag first.
		/// </summary>
		bool SimPaused, kTimerCalled;

		public ParameterForm()
		{
			cgm = new byte[8];
			SimHdl = 0;
			kTimerCalled = false;

			InitializeComponent();

			// UserPaint together with DoubleBuffer lets the form paint itself with double
			// buffering.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Order matters here: cgm must be filled before ComboBoxSetup filters on it, and the
		/// combos must be filled before SelectRowInput, because SelectedItem can only match an item
		/// already in the list.
		/// </summary>
		public void UpdateRows()
		{
			// n may be larger than 8; the loops below test i < n, so in that case all eight rows
			// are enabled and the extra template inputs get no row.
			UInt32 n = NativeSettings.TemplateApi.TemplateImportGetInputCount();

			// Row index to control mapping: index 0 is comboBox8, textBox6, label12, label3 and
			// button8. ComboBoxSetup, SelectRowInput and buttonOK_Click repeat this combo order,
			// so all four lists must change together.
			ComboBox[] Cbxs = new ComboBox[] {
			comboBox8,
			comboBox7,
			comboBox6,
			comboBox5,
			comboBox4,
			comboBox3,
			comboBox2,
			comboBox1 };

			TextBox[] Tbxs = new TextBox[] {
			textBox6,
			textBox8,
			textBox13,
			textBox12,
			textBox11,
			textBox10,
			textBox9,
			textBox14 };

			Label[] Lbls = new Label[] {
			label12,
			label36,
			label9,
			label16,
			label11,
			label23,
			label32,
			label40 };
			Label[] Lbls2 = new Label[] {
			label3,
			label37,
			label4,
			label38,
			label14,
			label42,
			label39,
			label41 };

			Button[] Btns = new Button[] {
			button8,
			button7,
			button6,
			button5,
			button4,
			button3,
			button2,
			button1 }; 

			for (UInt32 i = 0; i < 8; i++) {
				if (i < n) {
					ComboBox cbx = Cbxs[i];
					TextBox tbx = Tbxs[i];
					Label l = Lbls[i];
					Label l2 = Lbls2[i];
					Button btn = Btns[i];
					btn.Enabled = cbx.Enabled = tbx.Enabled = l.Enabled = l2.Enabled = true;
				} else {
					ComboBox cbx = Cbxs[i];
					TextBox tbx = Tbxs[i];
					Label l = Lbls[i];
					Label l2 = Lbls2[i];
					Button btn = Btns[i];
					btn.Enabled = cbx.Enabled = tbx.Enabled = l.Enabled = l2.Enabled = false;
				}
			}

			for (UInt32 i = 0; i < 8; i++) {
				if (i < n) {
					Tbxs[i].Text = NativeSettings.TemplateApi.TemplateImportGetInputName(i);
					cgm[i] = (byte)NativeSettings.TemplateApi.TemplateImportGetInputType(i);
					// The label reads "Kind: " followed by a word; any code other than 0 to 3
					// shows "other".
					Lbls[i].Text = "Kind: ";

					switch ((int)cgm[i]) {
					case 0: {
							Lbls[i].Text += "audio or video";
						}
						break;
					case 1: {
							Lbls[i].Text += "audio";
						}
						break;
					case 2: {
							Lbls[i].Text += "video";
						}
						break;
					case 3: {
							Lbls[i].Text += "image";
						}
						break;
					default: {
							Lbls[i].Text += "other";
						}
						break;
					}
				} else {
					Tbxs[i].Text = "";
					Lbls[i].Text = "";
					// With code 8, the combo of an unused row lists only inputs whose Flags is 8,
					// plus "(not assigned)".
					cgm[i] = 8;
				}
			}

			ComboBoxSetup();

			for (UInt32 i = 0; i < 8; i++) {
				if (i < n) {
					// Silent mode, so a stored ID that does not suit its row leaves that row
					// unchanged without showing a message box.
					SelectRowInput(i, NativeSettings.TemplateApi.TemplateImportGetInputID(i), true);
				}
			}

			// Closes any preview left from an earlier call, so only the handle created next is
			// kept.
			SimCls();

			// The preview renders into the picture box's window at its current pixel size.
			SimHdl = NativeSettings.TemplateApi.TemplateImportCreateSimplePreview(pictureBox1.Handle, (UInt32)pictureBox1.Width, (UInt32)pictureBox1.Height);
			SimPaused = false;
			kTimerCalled = false;
		}

		void SimPic()
		{
			if (SimHdl != 0) {
				NativeSettings.SimplePreviewApi.SimplePreviewRedraw(SimHdl);
			}
		}

		void SimCls()
		{
			if (SimHdl != 0) {
				NativeSettings.SimplePreviewApi.SimplePreviewClose(SimHdl);
				SimHdl = 0;
			}
		}

		void QPIPSetting_Load(object sender, System.EventArgs e)
		{
		}

		void HelpButtonClickedHandler(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Setting Cancel keeps WinForms from entering its default help mode after the help
			// file has been opened.
			AppStartup.OpenFile("win98qp.chm::/docs/58_Other.html#popup_ver1_1");
			e.Cancel = true;

		}

		/// <summary>
		/// Rebuilds every combo from the live input list, keeping each row's previous selection by
		/// its text.
		/// </summary>
		void ComboBoxSetup()
		{
			ComboBox[] Cbxs = new ComboBox[] {
			comboBox8,
			comboBox7,
			comboBox6,
			comboBox5,
			comboBox4,
			comboBox3,
			comboBox2,
			comboBox1 };

			Cursor.Current = Cursors.WaitCursor;
			// Starts at -1 and is incremented first, so cn is the row index used to read cgm.
			int cn = -1;

			foreach (ComboBox cb in Cbxs) {
				cn += 1;

				string s;

				if (cb.SelectedItem != null) {
					s = cb.SelectedItem.ToString();
				} else {
					s = "";
				}

				// Clearing the items drops the selection, which is why its text was saved into s
				// first.
				cb.Items.Clear();

				int i = cb.Items.Add("(not assigned)");

				for (UInt32 j = 0; j < NativeSettings.InputApi.InputCount(); j++) {
					IntPtr p = NativeSettings.InputApi.InputGetMain(j);

					if (!p.Equals(IntPtr.Zero)) {
						NativeSettings.InputApi.InputInfo Elm = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(p, typeof(NativeSettings.InputApi.InputInfo));

						// Only entries whose Level equals 1 are offered.
						if (Elm.Level == 1) {
							// Example: a row with code 0 lists inputs with flags 0, 1 or 2; code 1
							// lists flags 1 and 0; code 3 lists flag 3 only. SelectRowInput
							// applies the same test.
							if (cgm[cn] == Elm.Flags ||
							    (cgm[cn] == 0 && (Elm.Flags == 1 || Elm.Flags == 2)) ||
							    (cgm[cn] == 1 && Elm.Flags == 0) ||
							    (cgm[cn] == 2 && (Elm.Flags == 0))) {
								int eln = cb.Items.Add(NativeSettings.ReadNullTerminated(Elm.Name));
							}
						}
					}
				}

				// No earlier selection falls back to the placeholder item added above.
				if (s == "") {
					s = "(not assigned)";
				}

				cb.SelectedItem = s;
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Lets the user add a media file as a new input for row Axis. It returns the new input's
		/// code, or 0 when the dialog is cancelled.
		/// </summary>
		UInt32 AddInputFromFile(UInt32 Axis)
		{
			openFileDialog1.Title = "Add a media file as a project input";
			openFileDialog1.Filter = NativeSettings.BuildMediaFileFilter(ConstantTable.GetInt32(6540) != 0);
			// The default filter index is replaced by the per-kind value in the switch below.
			openFileDialog1.FilterIndex = ConstantTable.GetInt32(6544);
			openFileDialog1.FileName = "";
			openFileDialog1.Multiselect = ConstantTable.GetInt32(6548) != 0;
			openFileDialog1.CheckFileExists = ConstantTable.GetInt32(6552) != 0;
			openFileDialog1.InitialDirectory = AppStartup.FindExistingFolder("SettingParam");

			switch ((int)cgm[Axis]) {
			case 0: {
					openFileDialog1.FilterIndex = ConstantTable.GetInt32(6560);
				}
				break;
			case 1: {
					openFileDialog1.FilterIndex = ConstantTable.GetInt32(6564);
				}
				break;
			case 2: {
					openFileDialog1.FilterIndex = ConstantTable.GetInt32(6568);
				}
				break;
			case 3: {
					openFileDialog1.FilterIndex = ConstantTable.GetInt32(6572);
				}
				break;
			default: {
					openFileDialog1.FilterIndex = ConstantTable.GetInt32(6576);
				}
				break;
			}

			if (openFileDialog1.ShowDialog() != DialogResult.OK) {
				return 0;
			}

			UInt32 Result = 0;
			int h;

			h = NativeSettings.InputApi.InputCheckMultiPart(openFileDialog1.FileName);

			// A value of 1 means more parts of the file were found; if the user declines, only the
			// single file is added.
			if (h == 1) {
				DialogResult r = MessageBox.Show("The folder holds more parts of this media file.\nLoad them together?",
				                                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (r != DialogResult.Yes) {
					h = 0;
				}
			}

			Cursor.Current = Cursors.WaitCursor;

			if (h == 0) {
				Result = NativeSettings.InputApi.InputAdd(openFileDialog1.FileName);
			} else {
				Result = NativeSettings.InputApi.InputAddMultiPart(openFileDialog1.FileName);
			}

			// The chosen folder is saved for the next dialog even when the add returned 0.
			AppStartup.SaveSetting("SettingParam", Path.GetDirectoryName(openFileDialog1.FileName));
			Cursor.Current = Cursors.Default;

			NativeSettings.MessageApi.MessageDisplayLast();
			// Rebuilds the combos so that the new input is listed before the caller selects it by
			// name.
			ComboBoxSetup();

			return Result;
		}

		void SelectRowInput(UInt32 Axis, UInt32 Code)
		{
			SelectRowInput(Axis, Code, false);
		}

		/// <summary>
		/// Looks up the input by code, checks it against the row's kind and selects it by name. A
		/// zero pointer from InputGetMain does nothing and shows no message.
		/// </summary>
		void SelectRowInput(UInt32 Axis, UInt32 Code, bool isSilent)
		{
			ComboBox[] Cbxs = new ComboBox[] {
			comboBox8,
			comboBox7,
			comboBox6,
			comboBox5,
			comboBox4,
			comboBox3,
			comboBox2,
			comboBox1 };

			IntPtr p = NativeSettings.InputApi.InputGetMain(Code);

			if (!p.Equals(IntPtr.Zero)) {
				NativeSettings.InputApi.InputInfo Elm = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(p, typeof(NativeSettings.InputApi.InputInfo));

				if (!(cgm[Axis] == Elm.Flags ||
				      (cgm[Axis] == 0 && (Elm.Flags == 1 || Elm.Flags == 2)) ||
				      (cgm[Axis] == 1 && Elm.Flags == 0) ||
				      (cgm[Axis] == 2 && (Elm.Flags == 0)))) {
					if (!isSilent) {
						MessageBox.Show("This input does not suit that template input.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					return;
				}

				Cbxs[Axis].SelectedItem = NativeSettings.ReadNullTerminated(Elm.Name);
			}
		}

		/// <summary>
		/// button8 belongs to row 0, because it is first in the button order. Selection happens
		/// only when a new input was added.
		/// </summary>
		void button8_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(0);

			if (u == 0) {
				return;
			}

			SelectRowInput(0, u);
		}

		void button7_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(1);

			if (u == 0) {
				return;
			}

			SelectRowInput(1, u);
		}

		void button6_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(2);

			if (u == 0) {
				return;
			}

			SelectRowInput(2, u);
		}

		void button5_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(3);

			if (u == 0) {
				return;
			}

			SelectRowInput(3, u);
		}

		void button4_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(4);

			if (u == 0) {
				return;
			}

			SelectRowInput(4, u);
		}

		void button3_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(5);

			if (u == 0) {
				return;
			}

			SelectRowInput(5, u);
		}

		void button2_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(6);

			if (u == 0) {
				return;
			}

			SelectRowInput(6, u);
		}

		void button1_Click(object sender, System.EventArgs e)
		{
			uint u;
			u = AddInputFromFile(7);

			if (u == 0) {
				return;
			}

			SelectRowInput(7, u);
		}

		void buttonCancel_Click(object sender, System.EventArgs e)
		{
			SimCls();
			DialogResult = DialogResult.Cancel;
			Hide();
		}

		/// <summary>
		/// When the user closes the window without OK, this takes the Cancel path so the preview
		/// handle is closed too.
		/// </summary>
		void QPIPSetting_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK) {
				buttonCancel_Click(sender, System.EventArgs.Empty);
			}
		}

		void buttonOK_Click(object sender, System.EventArgs e)
		{
			UInt32 n = NativeSettings.TemplateApi.TemplateImportGetInputCount();

			ComboBox[] Cbxs = new ComboBox[] {
			comboBox8,
			comboBox7,
			comboBox6,
			comboBox5,
			comboBox4,
			comboBox3,
			comboBox2,
			comboBox1 };

			// Only eight rows exist, so at most eight template inputs are written.
			if (n > 8) {
				n = 8;
			}

			for (UInt32 i = 0; i < n; i++) {
				// The selected text is resolved back to an input ID by name, the placeholder item
				// included. With no selection, 0 is written.
				if (Cbxs[i].SelectedItem != null) {
					int j = NativeSettings.TemplateApi.TemplateImportSetInputID(i, NativeSettings.InputApi.InputFind(Cbxs[i].SelectedItem.ToString()));
				} else {
					int j = NativeSettings.TemplateApi.TemplateImportSetInputID(i, 0);
				}
			}

			// The preview is closed before hiding, while SimHdl still holds the handle.
			SimCls();
			DialogResult = DialogResult.OK;
			Hide();
		}

		void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			SimPic();
		}

		/// <summary>
		/// Attached to MouseMove on both the form and pictureBox1.
		/// </summary>
		void pausePicMouse(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (kTimerCalled && this.Visible) {
				kTimerCalled = false;
				SimPic();
			}
		}

		void QPIPSetting_Activated(object sender, System.EventArgs e)
		{
			SimPic();
		}

		/// <summary>
		/// A redraw needs the pause flag set, the form visible and the picture box visible.
		/// </summary>
		void timer1_Tick(object sender, System.EventArgs e)
		{
			if (SimPaused) {
				if (this.Visible) {
					if (pictureBox1.Visible) {
						SimPaused = false;
						SimPic();
					}
				}
			}
		}

		/// <summary>
		/// components owns toolTip1 and timer1, so disposing it releases both.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();

				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Reads every position, size, tab index and flag from ConstantTable, then wires the click,
		/// paint, mouse and form events used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.button3 = new System.Windows.Forms.Button();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.button4 = new System.Windows.Forms.Button();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.button5 = new System.Windows.Forms.Button();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.button6 = new System.Windows.Forms.Button();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.button7 = new System.Windows.Forms.Button();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.button8 = new System.Windows.Forms.Button();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.textBox14 = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.textBox9 = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox10 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.textBox8 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label51 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();

			this.button1.Location = new System.Drawing.Point(ConstantTable.GetInt32(6872), ConstantTable.GetInt32(6876));

			this.button1.Name = "button1";

			this.button1.Size = new System.Drawing.Size(ConstantTable.GetInt32(6880), ConstantTable.GetInt32(6884));

			this.button1.TabIndex = ConstantTable.GetInt32(6888);

			this.button1.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button1, "Add a media file as a new project input");

			this.button1.UseVisualStyleBackColor = ConstantTable.GetInt32(6892) != 0;

			this.button1.Click += new System.EventHandler(this.button1_Click);

			this.comboBox1.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(6896);

			this.comboBox1.FormattingEnabled = ConstantTable.GetInt32(6900) != 0;

			this.comboBox1.Location = new System.Drawing.Point(ConstantTable.GetInt32(6904), ConstantTable.GetInt32(6908));

			this.comboBox1.Name = "comboBox1";

			this.comboBox1.Size = new System.Drawing.Size(ConstantTable.GetInt32(6912), ConstantTable.GetInt32(6916));

			this.comboBox1.TabIndex = ConstantTable.GetInt32(6920);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox1, "The project input that takes this template input's place");

			this.button2.Location = new System.Drawing.Point(ConstantTable.GetInt32(6924), ConstantTable.GetInt32(6928));

			this.button2.Name = "button2";

			this.button2.Size = new System.Drawing.Size(ConstantTable.GetInt32(6932), ConstantTable.GetInt32(6936));

			this.button2.TabIndex = ConstantTable.GetInt32(6940);

			this.button2.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button2, "Add a media file as a new project input");

			this.button2.UseVisualStyleBackColor = ConstantTable.GetInt32(6944) != 0;

			this.button2.Click += new System.EventHandler(this.button2_Click);

			this.comboBox2.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(6948);

			this.comboBox2.FormattingEnabled = ConstantTable.GetInt32(6952) != 0;

			this.comboBox2.Location = new System.Drawing.Point(ConstantTable.GetInt32(6956), ConstantTable.GetInt32(6960));

			this.comboBox2.Name = "comboBox2";

			this.comboBox2.Size = new System.Drawing.Size(ConstantTable.GetInt32(6964), ConstantTable.GetInt32(6968));

			this.comboBox2.TabIndex = ConstantTable.GetInt32(6972);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox2, "The project input that takes this template input's place");

			this.button3.Location = new System.Drawing.Point(ConstantTable.GetInt32(6976), ConstantTable.GetInt32(6980));

			this.button3.Name = "button3";

			this.button3.Size = new System.Drawing.Size(ConstantTable.GetInt32(6984), ConstantTable.GetInt32(6988));

			this.button3.TabIndex = ConstantTable.GetInt32(6992);

			this.button3.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button3, "Add a media file as a new project input");

			this.button3.UseVisualStyleBackColor = ConstantTable.GetInt32(6996) != 0;

			this.button3.Click += new System.EventHandler(this.button3_Click);

			this.comboBox3.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7000);

			this.comboBox3.FormattingEnabled = ConstantTable.GetInt32(7004) != 0;

			this.comboBox3.Location = new System.Drawing.Point(ConstantTable.GetInt32(7008), ConstantTable.GetInt32(7012));

			this.comboBox3.Name = "comboBox3";

			this.comboBox3.Size = new System.Drawing.Size(ConstantTable.GetInt32(7016), ConstantTable.GetInt32(7020));

			this.comboBox3.TabIndex = ConstantTable.GetInt32(7024);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox3, "The project input that takes this template input's place");

			this.button4.Location = new System.Drawing.Point(ConstantTable.GetInt32(7028), ConstantTable.GetInt32(7032));

			this.button4.Name = "button4";

			this.button4.Size = new System.Drawing.Size(ConstantTable.GetInt32(7036), ConstantTable.GetInt32(7040));

			this.button4.TabIndex = ConstantTable.GetInt32(7044);

			this.button4.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button4, "Add a media file as a new project input");

			this.button4.UseVisualStyleBackColor = ConstantTable.GetInt32(7048) != 0;

			this.button4.Click += new System.EventHandler(this.button4_Click);

			this.comboBox4.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7052);

			this.comboBox4.FormattingEnabled = ConstantTable.GetInt32(7056) != 0;

			this.comboBox4.Location = new System.Drawing.Point(ConstantTable.GetInt32(7060), ConstantTable.GetInt32(7064));

			this.comboBox4.Name = "comboBox4";

			this.comboBox4.Size = new System.Drawing.Size(ConstantTable.GetInt32(7068), ConstantTable.GetInt32(7072));

			this.comboBox4.TabIndex = ConstantTable.GetInt32(7076);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox4, "The project input that takes this template input's place");

			this.button5.Location = new System.Drawing.Point(ConstantTable.GetInt32(7080), ConstantTable.GetInt32(7084));

			this.button5.Name = "button5";

			this.button5.Size = new System.Drawing.Size(ConstantTable.GetInt32(7088), ConstantTable.GetInt32(7092));

			this.button5.TabIndex = ConstantTable.GetInt32(7096);

			this.button5.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button5, "Add a media file as a new project input");

			this.button5.UseVisualStyleBackColor = ConstantTable.GetInt32(7100) != 0;

			this.button5.Click += new System.EventHandler(this.button5_Click);

			this.comboBox5.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7104);

			this.comboBox5.FormattingEnabled = ConstantTable.GetInt32(7108) != 0;

			this.comboBox5.Location = new System.Drawing.Point(ConstantTable.GetInt32(7112), ConstantTable.GetInt32(7116));

			this.comboBox5.Name = "comboBox5";

			this.comboBox5.Size = new System.Drawing.Size(ConstantTable.GetInt32(7120), ConstantTable.GetInt32(7124));

			this.comboBox5.TabIndex = ConstantTable.GetInt32(7128);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox5, "The project input that takes this template input's place");

			this.button6.Location = new System.Drawing.Point(ConstantTable.GetInt32(7132), ConstantTable.GetInt32(7136));

			this.button6.Name = "button6";

			this.button6.Size = new System.Drawing.Size(ConstantTable.GetInt32(7140), ConstantTable.GetInt32(7144));

			this.button6.TabIndex = ConstantTable.GetInt32(7148);

			this.button6.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button6, "Add a media file as a new project input");

			this.button6.UseVisualStyleBackColor = ConstantTable.GetInt32(7152) != 0;

			this.button6.Click += new System.EventHandler(this.button6_Click);

			this.comboBox6.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7156);

			this.comboBox6.FormattingEnabled = ConstantTable.GetInt32(7160) != 0;

			this.comboBox6.Location = new System.Drawing.Point(ConstantTable.GetInt32(7164), ConstantTable.GetInt32(7168));

			this.comboBox6.Name = "comboBox6";

			this.comboBox6.Size = new System.Drawing.Size(ConstantTable.GetInt32(7172), ConstantTable.GetInt32(7176));

			this.comboBox6.TabIndex = ConstantTable.GetInt32(7180);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox6, "The project input that takes this template input's place");

			this.button7.Location = new System.Drawing.Point(ConstantTable.GetInt32(7184), ConstantTable.GetInt32(7188));

			this.button7.Name = "button7";

			this.button7.Size = new System.Drawing.Size(ConstantTable.GetInt32(7192), ConstantTable.GetInt32(7196));

			this.button7.TabIndex = ConstantTable.GetInt32(7200);

			this.button7.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button7, "Add a media file as a new project input");

			this.button7.UseVisualStyleBackColor = ConstantTable.GetInt32(7204) != 0;

			this.button7.Click += new System.EventHandler(this.button7_Click);

			this.comboBox7.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7208);

			this.comboBox7.FormattingEnabled = ConstantTable.GetInt32(7212) != 0;

			this.comboBox7.Location = new System.Drawing.Point(ConstantTable.GetInt32(7216), ConstantTable.GetInt32(7220));

			this.comboBox7.Name = "comboBox7";

			this.comboBox7.Size = new System.Drawing.Size(ConstantTable.GetInt32(7224), ConstantTable.GetInt32(7228));

			this.comboBox7.TabIndex = ConstantTable.GetInt32(7232);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox7, "The project input that takes this template input's place");

			this.button8.Location = new System.Drawing.Point(ConstantTable.GetInt32(7236), ConstantTable.GetInt32(7240));

			this.button8.Name = "button8";

			this.button8.Size = new System.Drawing.Size(ConstantTable.GetInt32(7244), ConstantTable.GetInt32(7248));

			this.button8.TabIndex = ConstantTable.GetInt32(7252);

			this.button8.Text = "…";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.button8, "Add a media file as a new project input");

			this.button8.UseVisualStyleBackColor = ConstantTable.GetInt32(7256) != 0;

			this.button8.Click += new System.EventHandler(this.button8_Click);

			this.comboBox8.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)ConstantTable.GetInt32(7260);

			this.comboBox8.FormattingEnabled = ConstantTable.GetInt32(7264) != 0;

			this.comboBox8.Location = new System.Drawing.Point(ConstantTable.GetInt32(7268), ConstantTable.GetInt32(7272));

			this.comboBox8.Name = "comboBox8";

			this.comboBox8.Size = new System.Drawing.Size(ConstantTable.GetInt32(7276), ConstantTable.GetInt32(7280));

			this.comboBox8.TabIndex = ConstantTable.GetInt32(7284);

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.comboBox8, "The project input that takes this template input's place");

			this.buttonOK.Font = new System.Drawing.Font("ＭＳ ゴシック", ConstantTable.GetSingle(7288), (System.Drawing.FontStyle)ConstantTable.GetInt32(7292), (System.Drawing.GraphicsUnit)ConstantTable.GetInt32(7296), ((byte)(ConstantTable.GetInt32(7300))));

			this.buttonOK.Location = new System.Drawing.Point(ConstantTable.GetInt32(7304), ConstantTable.GetInt32(7308));

			this.buttonOK.Name = "buttonOK";

			this.buttonOK.Size = new System.Drawing.Size(ConstantTable.GetInt32(7312), ConstantTable.GetInt32(7316));

			this.buttonOK.TabIndex = ConstantTable.GetInt32(7320);

			this.buttonOK.Text = "OK";

			this.toolTip1.SetToolTip((System.Windows.Forms.Control)this.buttonOK, "Apply the template with these inputs");

			this.buttonOK.UseVisualStyleBackColor = ConstantTable.GetInt32(7324) != 0;

			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button1);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label41);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox1);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label40);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox14);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button2);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label39);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox2);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label32);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox9);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button3);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label42);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox3);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label23);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox10);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button4);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label14);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox4);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label11);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox11);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button5);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label38);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox5);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label16);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox12);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button6);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label4);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox6);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label9);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox13);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button7);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label37);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox7);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label36);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox8);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.button8);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label3);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.comboBox8);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label12);

			this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.textBox6);

			this.groupBox2.Location = new System.Drawing.Point(ConstantTable.GetInt32(7328), ConstantTable.GetInt32(7332));

			this.groupBox2.Name = "groupBox2";

			this.groupBox2.Size = new System.Drawing.Size(ConstantTable.GetInt32(7336), ConstantTable.GetInt32(7340));

			this.groupBox2.TabIndex = ConstantTable.GetInt32(7344);

			this.groupBox2.TabStop = ConstantTable.GetInt32(7348) != 0;

			this.groupBox2.Text = "Template inputs";

			this.label41.Location = new System.Drawing.Point(ConstantTable.GetInt32(7352), ConstantTable.GetInt32(7356));

			this.label41.Name = "label41";

			this.label41.Size = new System.Drawing.Size(ConstantTable.GetInt32(7360), ConstantTable.GetInt32(7364));

			this.label41.TabIndex = ConstantTable.GetInt32(7368);

			this.label41.Text = "Template input:";

			this.label41.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7372);

			this.label40.Location = new System.Drawing.Point(ConstantTable.GetInt32(7376), ConstantTable.GetInt32(7380));

			this.label40.Name = "label40";

			this.label40.Size = new System.Drawing.Size(ConstantTable.GetInt32(7384), ConstantTable.GetInt32(7388));

			this.label40.TabIndex = ConstantTable.GetInt32(7392);

			this.label40.Text = "Kind:";

			this.textBox14.Location = new System.Drawing.Point(ConstantTable.GetInt32(7396), ConstantTable.GetInt32(7400));

			this.textBox14.MaxLength = ConstantTable.GetInt32(7404);

			this.textBox14.Name = "textBox14";

			this.textBox14.ReadOnly = ConstantTable.GetInt32(7408) != 0;

			this.textBox14.Size = new System.Drawing.Size(ConstantTable.GetInt32(7412), ConstantTable.GetInt32(7416));

			this.textBox14.TabIndex = ConstantTable.GetInt32(7420);

			this.textBox14.Text = StringTable.GetString(17082);

			this.label39.Location = new System.Drawing.Point(ConstantTable.GetInt32(7424), ConstantTable.GetInt32(7428));

			this.label39.Name = "label39";

			this.label39.Size = new System.Drawing.Size(ConstantTable.GetInt32(7432), ConstantTable.GetInt32(7436));

			this.label39.TabIndex = ConstantTable.GetInt32(7440);

			this.label39.Text = "Template input:";

			this.label39.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7444);

			this.label32.Location = new System.Drawing.Point(ConstantTable.GetInt32(7448), ConstantTable.GetInt32(7452));

			this.label32.Name = "label32";

			this.label32.Size = new System.Drawing.Size(ConstantTable.GetInt32(7456), ConstantTable.GetInt32(7460));

			this.label32.TabIndex = ConstantTable.GetInt32(7464);

			this.label32.Text = "Kind:";

			this.textBox9.Location = new System.Drawing.Point(ConstantTable.GetInt32(7468), ConstantTable.GetInt32(7472));

			this.textBox9.MaxLength = ConstantTable.GetInt32(7476);

			this.textBox9.Name = "textBox9";

			this.textBox9.ReadOnly = ConstantTable.GetInt32(7480) != 0;

			this.textBox9.Size = new System.Drawing.Size(ConstantTable.GetInt32(7484), ConstantTable.GetInt32(7488));

			this.textBox9.TabIndex = ConstantTable.GetInt32(7492);

			this.textBox9.Text = StringTable.GetString(17082);

			this.label42.Location = new System.Drawing.Point(ConstantTable.GetInt32(7496), ConstantTable.GetInt32(7500));

			this.label42.Name = "label42";

			this.label42.Size = new System.Drawing.Size(ConstantTable.GetInt32(7504), ConstantTable.GetInt32(7508));

			this.label42.TabIndex = ConstantTable.GetInt32(7512);

			this.label42.Text = "Template input:";

			this.label42.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7516);

			this.label23.Location = new System.Drawing.Point(ConstantTable.GetInt32(7520), ConstantTable.GetInt32(7524));

			this.label23.Name = "label23";

			this.label23.Size = new System.Drawing.Size(ConstantTable.GetInt32(7528), ConstantTable.GetInt32(7532));

			this.label23.TabIndex = ConstantTable.GetInt32(7536);

			this.label23.Text = "Kind:";

			this.textBox10.Location = new System.Drawing.Point(ConstantTable.GetInt32(7540), ConstantTable.GetInt32(7544));

			this.textBox10.MaxLength = ConstantTable.GetInt32(7548);

			this.textBox10.Name = "textBox10";

			this.textBox10.ReadOnly = ConstantTable.GetInt32(7552) != 0;

			this.textBox10.Size = new System.Drawing.Size(ConstantTable.GetInt32(7556), ConstantTable.GetInt32(7560));

			this.textBox10.TabIndex = ConstantTable.GetInt32(7564);

			this.textBox10.Text = StringTable.GetString(17082);

			this.label14.Location = new System.Drawing.Point(ConstantTable.GetInt32(7568), ConstantTable.GetInt32(7572));

			this.label14.Name = "label14";

			this.label14.Size = new System.Drawing.Size(ConstantTable.GetInt32(7576), ConstantTable.GetInt32(7580));

			this.label14.TabIndex = ConstantTable.GetInt32(7584);

			this.label14.Text = "Template input:";

			this.label14.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7588);

			this.label11.Location = new System.Drawing.Point(ConstantTable.GetInt32(7592), ConstantTable.GetInt32(7596));

			this.label11.Name = "label11";

			this.label11.Size = new System.Drawing.Size(ConstantTable.GetInt32(7600), ConstantTable.GetInt32(7604));

			this.label11.TabIndex = ConstantTable.GetInt32(7608);

			this.label11.Text = "Kind:";

			this.textBox11.Location = new System.Drawing.Point(ConstantTable.GetInt32(7612), ConstantTable.GetInt32(7616));

			this.textBox11.MaxLength = ConstantTable.GetInt32(7620);

			this.textBox11.Name = "textBox11";

			this.textBox11.ReadOnly = ConstantTable.GetInt32(7624) != 0;

			this.textBox11.Size = new System.Drawing.Size(ConstantTable.GetInt32(7628), ConstantTable.GetInt32(7632));

			this.textBox11.TabIndex = ConstantTable.GetInt32(7636);

			this.textBox11.Text = StringTable.GetString(17082);

			this.label38.Location = new System.Drawing.Point(ConstantTable.GetInt32(7640), ConstantTable.GetInt32(7644));

			this.label38.Name = "label38";

			this.label38.Size = new System.Drawing.Size(ConstantTable.GetInt32(7648), ConstantTable.GetInt32(7652));

			this.label38.TabIndex = ConstantTable.GetInt32(7656);

			this.label38.Text = "Template input:";

			this.label38.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7660);

			this.label16.Location = new System.Drawing.Point(ConstantTable.GetInt32(7664), ConstantTable.GetInt32(7668));

			this.label16.Name = "label16";

			this.label16.Size = new System.Drawing.Size(ConstantTable.GetInt32(7672), ConstantTable.GetInt32(7676));

			this.label16.TabIndex = ConstantTable.GetInt32(7680);

			this.label16.Text = "Kind:";

			this.textBox12.Location = new System.Drawing.Point(ConstantTable.GetInt32(7684), ConstantTable.GetInt32(7688));

			this.textBox12.MaxLength = ConstantTable.GetInt32(7692);

			this.textBox12.Name = "textBox12";

			this.textBox12.ReadOnly = ConstantTable.GetInt32(7696) != 0;

			this.textBox12.Size = new System.Drawing.Size(ConstantTable.GetInt32(7700), ConstantTable.GetInt32(7704));

			this.textBox12.TabIndex = ConstantTable.GetInt32(7708);

			this.textBox12.Text = StringTable.GetString(17082);

			this.label4.Location = new System.Drawing.Point(ConstantTable.GetInt32(7712), ConstantTable.GetInt32(7716));

			this.label4.Name = "label4";

			this.label4.Size = new System.Drawing.Size(ConstantTable.GetInt32(7720), ConstantTable.GetInt32(7724));

			this.label4.TabIndex = ConstantTable.GetInt32(7728);

			this.label4.Text = "Template input:";

			this.label4.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7732);

			this.label9.Location = new System.Drawing.Point(ConstantTable.GetInt32(7736), ConstantTable.GetInt32(7740));

			this.label9.Name = "label9";

			this.label9.Size = new System.Drawing.Size(ConstantTable.GetInt32(7744), ConstantTable.GetInt32(7748));

			this.label9.TabIndex = ConstantTable.GetInt32(7752);

			this.label9.Text = "Kind:";

			this.textBox13.Location = new System.Drawing.Point(ConstantTable.GetInt32(7756), ConstantTable.GetInt32(7760));

			this.textBox13.MaxLength = ConstantTable.GetInt32(7764);

			this.textBox13.Name = "textBox13";

			this.textBox13.ReadOnly = ConstantTable.GetInt32(7768) != 0;

			this.textBox13.Size = new System.Drawing.Size(ConstantTable.GetInt32(7772), ConstantTable.GetInt32(7776));

			this.textBox13.TabIndex = ConstantTable.GetInt32(7780);

			this.textBox13.Text = StringTable.GetString(17082);

			this.label37.Location = new System.Drawing.Point(ConstantTable.GetInt32(7784), ConstantTable.GetInt32(7788));

			this.label37.Name = "label37";

			this.label37.Size = new System.Drawing.Size(ConstantTable.GetInt32(7792), ConstantTable.GetInt32(7796));

			this.label37.TabIndex = ConstantTable.GetInt32(7800);

			this.label37.Text = "Template input:";

			this.label37.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7804);

			this.label36.Location = new System.Drawing.Point(ConstantTable.GetInt32(7808), ConstantTable.GetInt32(7812));

			this.label36.Name = "label36";

			this.label36.Size = new System.Drawing.Size(ConstantTable.GetInt32(7816), ConstantTable.GetInt32(7820));

			this.label36.TabIndex = ConstantTable.GetInt32(7824);

			this.label36.Text = "Kind:";

			this.textBox8.Location = new System.Drawing.Point(ConstantTable.GetInt32(7828), ConstantTable.GetInt32(7832));

			this.textBox8.MaxLength = ConstantTable.GetInt32(7836);

			this.textBox8.Name = "textBox8";

			this.textBox8.ReadOnly = ConstantTable.GetInt32(7840) != 0;

			this.textBox8.Size = new System.Drawing.Size(ConstantTable.GetInt32(7844), ConstantTable.GetInt32(7848));

			this.textBox8.TabIndex = ConstantTable.GetInt32(7852);

			this.textBox8.Text = StringTable.GetString(17082);

			this.label3.Location = new System.Drawing.Point(ConstantTable.GetInt32(7856), ConstantTable.GetInt32(7860));

			this.label3.Name = "label3";

			this.label3.Size = new System.Drawing.Size(ConstantTable.GetInt32(7864), ConstantTable.GetInt32(7868));

			this.label3.TabIndex = ConstantTable.GetInt32(7872);

			this.label3.Text = "Template input:";

			this.label3.TextAlign = (System.Drawing.ContentAlignment)ConstantTable.GetInt32(7876);

			this.label12.Location = new System.Drawing.Point(ConstantTable.GetInt32(7880), ConstantTable.GetInt32(7884));

			this.label12.Name = "label12";

			this.label12.Size = new System.Drawing.Size(ConstantTable.GetInt32(7888), ConstantTable.GetInt32(7892));

			this.label12.TabIndex = ConstantTable.GetInt32(7896);

			this.label12.Text = "Kind:";

			this.textBox6.Location = new System.Drawing.Point(ConstantTable.GetInt32(7900), ConstantTable.GetInt32(7904));

			this.textBox6.MaxLength = ConstantTable.GetInt32(7908);

			this.textBox6.Name = "textBox6";

			this.textBox6.ReadOnly = ConstantTable.GetInt32(7912) != 0;

			this.textBox6.Size = new System.Drawing.Size(ConstantTable.GetInt32(7916), ConstantTable.GetInt32(7920));

			this.textBox6.TabIndex = ConstantTable.GetInt32(7924);

			this.textBox6.Text = StringTable.GetString(17082);

			this.pictureBox1.BackColor = System.Drawing.Color.Black;

			this.pictureBox1.Location = new System.Drawing.Point(ConstantTable.GetInt32(7928), ConstantTable.GetInt32(7932));

			this.pictureBox1.Name = "pictureBox1";

			this.pictureBox1.Size = new System.Drawing.Size(ConstantTable.GetInt32(7936), ConstantTable.GetInt32(7940));

			this.pictureBox1.TabIndex = ConstantTable.GetInt32(7944);

			this.pictureBox1.TabStop = ConstantTable.GetInt32(7948) != 0;

			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);

			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pausePicMouse);

			this.buttonCancel.Location = new System.Drawing.Point(ConstantTable.GetInt32(7952), ConstantTable.GetInt32(7956));

			this.buttonCancel.Name = "buttonCancel";

			this.buttonCancel.Size = new System.Drawing.Size(ConstantTable.GetInt32(7960), ConstantTable.GetInt32(7964));

			this.buttonCancel.TabIndex = ConstantTable.GetInt32(7968);

			this.buttonCancel.Text = "Cancel";

			this.buttonCancel.UseVisualStyleBackColor = ConstantTable.GetInt32(7972) != 0;

			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

			this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.pictureBox1);

			this.groupBox1.Location = new System.Drawing.Point(ConstantTable.GetInt32(7976), ConstantTable.GetInt32(7980));

			this.groupBox1.Name = "groupBox1";

			this.groupBox1.Size = new System.Drawing.Size(ConstantTable.GetInt32(7984), ConstantTable.GetInt32(7988));

			this.groupBox1.TabIndex = ConstantTable.GetInt32(7992);

			this.groupBox1.TabStop = ConstantTable.GetInt32(7996) != 0;

			this.groupBox1.Text = "Preview";

			this.label51.Location = new System.Drawing.Point(ConstantTable.GetInt32(8000), ConstantTable.GetInt32(8004));

			this.label51.Name = "label51";

			this.label51.Size = new System.Drawing.Size(ConstantTable.GetInt32(8008), ConstantTable.GetInt32(8012));

			this.label51.TabIndex = ConstantTable.GetInt32(8016);

			this.label51.Text = "Assign the template's inputs";

			this.timer1.Enabled = ConstantTable.GetInt32(8020) != 0;

			this.timer1.Interval = ConstantTable.GetInt32(8024);

			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

			this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetSingle(8028), ConstantTable.GetSingle(8032));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.GetInt32(8036);
			this.ClientSize = new System.Drawing.Size(ConstantTable.GetInt32(8040), ConstantTable.GetInt32(8044));
			this.Controls.Add((System.Windows.Forms.Control)this.label51);
			this.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
			this.Controls.Add((System.Windows.Forms.Control)this.buttonCancel);
			this.Controls.Add((System.Windows.Forms.Control)this.buttonOK);
			this.Controls.Add((System.Windows.Forms.Control)this.groupBox2);
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)ConstantTable.GetInt32(8048);
			this.HelpButton = ConstantTable.GetInt32(8052) != 0;
			this.MaximizeBox = ConstantTable.GetInt32(8056) != 0;
			this.MinimizeBox = ConstantTable.GetInt32(8060) != 0;
			this.Name = "QPIPSetting";
			this.ShowIcon = ConstantTable.GetInt32(8064) != 0;
			this.ShowInTaskbar = ConstantTable.GetInt32(8068) != 0;
			this.StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.GetInt32(8072);
			this.Text = "Import Template";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HelpButtonClickedHandler);
			this.Activated += new System.EventHandler(this.QPIPSetting_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.QPIPSetting_FormClosed);
			this.Load += new System.EventHandler(this.QPIPSetting_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pausePicMouse);

			this.groupBox2.ResumeLayout(ConstantTable.GetInt32(8076) != 0);

			this.groupBox2.PerformLayout();

			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();

			this.groupBox1.ResumeLayout(ConstantTable.GetInt32(8080) != 0);

			this.ResumeLayout(ConstantTable.GetInt32(8084) != 0);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBox9;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox textBox10;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textBox8;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Timer timer1;

	}
}
