/*
 * Edits the text style of one native display object and pushes each change back at once.
 * LoadTextStyle copies two native structures for an object id into the style and param fields,
 * fills the controls from them, and then sets which controls are enabled. Most change handlers
 * edit the style copy and call ApplyStyle, which writes the whole structure back through
 * DispObjSetParam and asks the host and owner to refresh. The loading flag is shared state:
 * ApplyStyle and most handlers return early while it is set. LoadTextStyle must run first, because
 * until then the style and param fields hold default values.
 */
namespace App {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public class SettingsForm : Form {
        
        /// <summary>
        /// Managed copy of the object's list style. The handlers change single fields of it, and
        /// ApplyStyle sends the whole copy back to the native side.
        /// </summary>
        private NativeSettings.DispObjApi.DispObjListStyle style;
        
        /// <summary>
        /// Copy of the object's parameter block, taken in LoadTextStyle. In this class only
        /// UpdateControlStates reads it, through Visible.
        /// </summary>
        private NativeSettings.DispObjApi.DispObjParam param;
        
        /// <summary>
        /// After each apply this receives IsDirty and RefreshPreview, and owner receives
        /// RefreshObjectPanels.
        /// </summary>
        private MainForm host;
        
        private MainForm3 owner;
        
        /// <summary>
        /// ApplyStyle checks this guard, and so do the handlers other than the radio buttons. It
        /// stops control values that are set from code from being written back.
        /// </summary>
        private bool loading;
        
        /// <summary>
        /// Replaced on every LoadTextStyle call, so this starting value applies only before the
        /// first load.
        /// </summary>
        private uint objectId = ((uint)(ConstantTable.GetInt(14524)));
        
        public int FormHeight;
        
        private System.ComponentModel.IContainer components = null;
        
        private Label fontLabel;
        
        private TextBox templateTextBox;
        
        private Label colorLabel;
        
        private PictureBox colorPictureBox;
        
        private Button applyButton;
        
        private CheckBox boldCheckBox;
        
        private CheckBox italicCheckBox;
        
        private CheckBox underlineCheckBox;
        
        private CheckBox strikeoutCheckBox;
        
        private NumericUpDown scaleNumericUpDown;
        
        private Label scaleLabel;
        
        private ComboBox fontComboBox;
        
        private Label alignLabel;
        
        private RadioButton leftRadioButton;
        
        private RadioButton centerRadioButton;
        
        private RadioButton rightRadioButton;
        
        private ToolTip toolTip;
        
        private Panel mainPanel;
        
        private CheckBox autoFitCheckBox;
        
        /// <summary>
        /// Only keeps the two references and builds the controls. No style is read until
        /// LoadTextStyle is called.
        /// </summary>
        public SettingsForm(MainForm host, MainForm3 owner) {
            this.host = host;
            this.owner = owner;
            this.InitializeComponent();
        }
        
        public void LoadTextStyle(uint id) {
            this.objectId = id;
            // For this id the method returns at once, so style, param and every control keep their
            // previous contents.
            if ((((int)(this.objectId)) == ConstantTable.GetInt(13620))) {
                return;
            }
            // A pointer equal to the table value counts as a failure. The last native message is
            // shown and the method returns before any field is overwritten.
            System.IntPtr stylePointer = NativeSettings.DispObjApi.DispObjGetParam(this.objectId);
            if ((stylePointer == (IntPtr)ConstantTable.GetInt(13624))) {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            // PtrToStructure copies the native data into a managed value. Later edits change only
            // this copy until ApplyStyle writes it back.
            this.style = ((NativeSettings.DispObjApi.DispObjListStyle)(System.Runtime.InteropServices.Marshal.PtrToStructure(stylePointer, typeof(NativeSettings.DispObjApi.DispObjListStyle))));
            // A failure here returns after style has already been replaced but before any control
            // has been filled.
            System.IntPtr paramPointer = NativeSettings.DispObjApi.DispObjGet(this.objectId);
            if ((paramPointer == (IntPtr)ConstantTable.GetInt(13628))) {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            this.param = ((NativeSettings.DispObjApi.DispObjParam)(System.Runtime.InteropServices.Marshal.PtrToStructure(paramPointer, typeof(NativeSettings.DispObjApi.DispObjParam))));
            // This is set before the controls are filled, and set again from another table entry
            // at the end. Handlers read it to decide whether they may write back.
            this.loading = (ConstantTable.GetInt(13632) != 0);
            // The font list is rebuilt on every load from the first fontCount entries of
            // AppStartup.fontFamilyNames.
            fontComboBox.Items.Clear();
            for (int i = ConstantTable.GetInt(13636); (i < AppStartup.fontCount); i = (i + ConstantTable.GetInt(13640))) {
                fontComboBox.Items.Add(AppStartup.fontFamilyNames[i]);
            }
            templateTextBox.Text = NativeSettings.ReadNullTerminated(this.style.Template);
            // The stored colour value is OR'd with a table mask before conversion. ApplyStyle
            // stores ToArgb back whole, so the mask bits go back with it.
            colorPictureBox.BackColor = System.Drawing.Color.FromArgb((((int)(this.style.Version)) | ConstantTable.GetInt(13644)));
            fontComboBox.SelectedItem = NativeSettings.ReadNullTerminated(this.style.Caption);
            // Each of these four checkboxes tests its own mask of the same Bold byte. The handlers
            // below set and clear bits in that byte using their own table values.
            if (((this.style.Bold & ConstantTable.GetInt(13648)) 
                        > ConstantTable.GetInt(13652))) {
                boldCheckBox.Checked = (ConstantTable.GetInt(13656) != 0);
            }
            else {
                boldCheckBox.Checked = (ConstantTable.GetInt(13660) != 0);
            }
            if (((this.style.Bold & ConstantTable.GetInt(13664)) 
                        > ConstantTable.GetInt(13668))) {
                italicCheckBox.Checked = (ConstantTable.GetInt(13672) != 0);
            }
            else {
                italicCheckBox.Checked = (ConstantTable.GetInt(13676) != 0);
            }
            if (((this.style.Bold & ConstantTable.GetInt(13680)) 
                        > ConstantTable.GetInt(13684))) {
                underlineCheckBox.Checked = (ConstantTable.GetInt(13688) != 0);
            }
            else {
                underlineCheckBox.Checked = (ConstantTable.GetInt(13692) != 0);
            }
            if (((this.style.Bold & ConstantTable.GetInt(13696)) 
                        > ConstantTable.GetInt(13700))) {
                strikeoutCheckBox.Checked = (ConstantTable.GetInt(13704) != 0);
            }
            else {
                strikeoutCheckBox.Checked = (ConstantTable.GetInt(13708) != 0);
            }
            // The Italic byte packs alignment and the auto-fit flag. Centre is tested first, then
            // right, and any other pattern selects left.
            if (((this.style.Italic & ConstantTable.GetInt(13712)) 
                        == ConstantTable.GetInt(13716))) {
                centerRadioButton.Checked = (ConstantTable.GetInt(13720) != 0);
            }
            else {
                if (((this.style.Italic & ConstantTable.GetInt(13724)) 
                            == ConstantTable.GetInt(13728))) {
                    rightRadioButton.Checked = (ConstantTable.GetInt(13732) != 0);
                }
                else {
                    leftRadioButton.Checked = (ConstantTable.GetInt(13736) != 0);
                }
            }
            if (((this.style.Italic & ConstantTable.GetInt(13740)) 
                        == ConstantTable.GetInt(13744))) {
                autoFitCheckBox.Checked = (ConstantTable.GetInt(13748) != 0);
            }
            else {
                autoFitCheckBox.Checked = (ConstantTable.GetInt(13752) != 0);
            }
            NativeSettings.ClampNumericValue(scaleNumericUpDown, (decimal)this.style.Scale);
            // This runs after param has been copied, because the enable state depends on
            // param.Visible.
            this.UpdateControlStates();
            this.loading = (ConstantTable.GetInt(13756) != 0);
        }
        
        /// <summary>
        /// Chooses a threshold by whether param.Visible equals a table value, then compares the app
        /// edition with it. Based on the result, the six font controls are enabled or disabled
        /// together. The label, the combo box and the four style checkboxes are listed here;
        /// template, colour, scale and alignment are never disabled.
        /// </summary>
        private void UpdateControlStates() {
            bool locked = (ConstantTable.GetInt(13760) != 0);
            if ((this.param.Visible == ConstantTable.GetInt(13764))) {
                if ((((uint)(NativeSettings.AppInfo.GetAppEdition())) 
                            < ((uint)(ConstantTable.GetInt(13768))))) {
                    locked = (ConstantTable.GetInt(13772) != 0);
                }
            }
            else {
                if ((((uint)(NativeSettings.AppInfo.GetAppEdition())) 
                            < ((uint)(ConstantTable.GetInt(13776))))) {
                    locked = (ConstantTable.GetInt(13780) != 0);
                }
            }
            System.Windows.Forms.Control[] controls = new System.Windows.Forms.Control[ConstantTable.GetInt(13784)];
            controls[ConstantTable.GetInt(13788)] = this.fontLabel;
            controls[ConstantTable.GetInt(13792)] = this.fontComboBox;
            controls[ConstantTable.GetInt(13796)] = this.boldCheckBox;
            controls[ConstantTable.GetInt(13800)] = this.underlineCheckBox;
            controls[ConstantTable.GetInt(13804)] = this.italicCheckBox;
            controls[ConstantTable.GetInt(13808)] = this.strikeoutCheckBox;
            for (int i = ConstantTable.GetInt(13812); (i < controls.Length); i = (i + ConstantTable.GetInt(13820))) {
                System.Windows.Forms.Control control = controls[i];
                // The 0/1 form of locked is compared with a table value, so every control in the
                // array gets the same Enabled value.
                control.Enabled = ((locked ? 1 : 0) == ConstantTable.GetInt(13816));
            }
        }
        
        /// <summary>
        /// Writes the form's state into the style copy and then into the native object. The undo
        /// point is set before anything changes, so undo returns to the state before this apply.
        /// Template text and colour are read fresh from the controls on every call, while the style
        /// bits and scale rely on the handlers having already updated the copy.
        /// </summary>
        public void ApplyStyle() {
            if (this.loading) {
                return;
            }
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            this.host.IsDirty = (ConstantTable.GetInt(13824) != 0);
            NativeSettings.CopyStringToBuffer(templateTextBox.Text, ref this.style.Template);
            this.style.Version = ((uint)(colorPictureBox.BackColor.ToArgb()));
            int flags = ConstantTable.GetInt(13828);
            int alignment = ConstantTable.GetInt(13832);
            if (this.centerRadioButton.Checked) {
                alignment = ConstantTable.GetInt(13836);
            }
            else {
                if (this.rightRadioButton.Checked) {
                    alignment = ConstantTable.GetInt(13840);
                }
                else {
                    alignment = ConstantTable.GetInt(13844);
                }
            }
            if (this.autoFitCheckBox.Checked) {
                flags = (flags | ConstantTable.GetInt(13848));
            }
            // The whole Italic byte is rebuilt from the alignment and flag values, so any bits not
            // produced above are dropped. The byte cast keeps only the low eight bits.
            this.style.Italic = ((byte)((alignment | flags)));
            // The unmanaged copy is freed right after DispObjSetParam, so the pointer is valid
            // only for that one call.
            System.IntPtr pointer = NativeSettings.ToUnmanagedPointer(this.style);
            int result = NativeSettings.DispObjApi.DispObjSetParam(this.objectId, pointer);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pointer);
            // Both refreshes come after the native write, so they see the updated object.
            this.host.RefreshPreview();
            this.owner.RefreshObjectPanels();
        }
        
        private void SettingsForm_Load(object sender, System.EventArgs e) {
        }
        
        private void colorPictureBox_Click(object sender, System.EventArgs e) {
            NativeSettings.ColorPicker.Color = colorPictureBox.BackColor;
            // The chosen colour is kept and applied only when the dialog result matches the table
            // value. Any other result leaves the swatch unchanged.
            if ((((int)(NativeSettings.ColorPicker.ShowDialog())) 
                        == ConstantTable.GetInt(13852))) {
                colorPictureBox.BackColor = NativeSettings.ColorPicker.Color;
                colorPictureBox.Refresh();
                this.ApplyStyle();
            }
        }
        
        private void templateTextBox_Leave(object sender, System.EventArgs e) {
            this.ApplyStyle();
        }
        
        /// <summary>
        /// One key code applies the template at once and sets SuppressKeyPress, so that key is not
        /// passed on to the multiline box.
        /// </summary>
        private void templateTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((((int)(e.KeyCode)) 
                        == ConstantTable.GetInt(13856))) {
                this.ApplyStyle();
                e.SuppressKeyPress = (ConstantTable.GetInt(13860) != 0);
            }
        }
        
        private void applyButton_Click(object sender, System.EventArgs e) {
            this.ApplyStyle();
        }
        
        private void scaleNumericUpDown_ValueChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            // The decimal value is converted to float and stored before ApplyStyle, which does not
            // read the numeric box itself.
            this.style.Scale = ((float)scaleNumericUpDown.Value);
            this.ApplyStyle();
        }
        
        private void boldCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            if (boldCheckBox.Checked) {
                // The ref local aliases the field, so the OR or AND changes this.style itself
                // rather than a temporary value.
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold | ConstantTable.GetInt(13864))));
            }
            else {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold & ConstantTable.GetInt(13868))));
            }
            this.ApplyStyle();
        }
        
        private void italicCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            // Like the bold, underline and strikeout handlers, this works on the Bold byte, using
            // its own pair of set and clear values.
            if (italicCheckBox.Checked) {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold | ConstantTable.GetInt(13872))));
            }
            else {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold & ConstantTable.GetInt(13876))));
            }
            this.ApplyStyle();
        }
        
        private void underlineCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            if (underlineCheckBox.Checked) {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold | ConstantTable.GetInt(13880))));
            }
            else {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold & ConstantTable.GetInt(13884))));
            }
            this.ApplyStyle();
        }
        
        private void strikeoutCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            if (strikeoutCheckBox.Checked) {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold | ConstantTable.GetInt(13888))));
            }
            else {
                ref NativeSettings.DispObjApi.DispObjListStyle target = ref this.style;
                target.Bold = ((byte)((target.Bold & ConstantTable.GetInt(13892))));
            }
            this.ApplyStyle();
        }
        
        private void fontComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            // When nothing is selected, an empty name is copied into the Caption buffer instead.
            string fontName = ("");
            if ((fontComboBox.SelectedItem != null)) {
                fontName = fontComboBox.SelectedItem.ToString();
            }
            NativeSettings.CopyStringToBuffer(fontName, ref this.style.Caption);
            this.ApplyStyle();
        }
        
        /// <summary>
        /// These handlers skip the loading check and rely on the one in ApplyStyle. A change of
        /// selection raises CheckedChanged on both the button losing the check and the one gaining
        /// it, so one click applies twice.
        /// </summary>
        private void leftRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            this.ApplyStyle();
        }
        
        private void centerRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            this.ApplyStyle();
        }
        
        private void rightRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            this.ApplyStyle();
        }
        
        private void autoFitCheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (this.loading) {
                return;
            }
            // Unchecking auto-fit first changes the object's parameter block. Checking it only
            // goes on to ApplyStyle.
            if ((this.autoFitCheckBox.Checked != true)) {
                System.IntPtr paramPointer = NativeSettings.DispObjApi.DispObjGet(this.objectId);
                if ((paramPointer == (IntPtr)ConstantTable.GetInt(13896))) {
                    return;
                }
                // A fresh copy is read from the native side; this.param is neither used nor
                // updated here.
                NativeSettings.DispObjApi.DispObjParam objectParam = ((NativeSettings.DispObjApi.DispObjParam)(System.Runtime.InteropServices.Marshal.PtrToStructure(paramPointer, typeof(NativeSettings.DispObjApi.DispObjParam))));
                // Scale and Rotation each grow by a table amount. Then each position is pulled
                // back if position plus size passes its bound. For example, with a bound of 100,
                // Scale 30 and PosX 80, PosX becomes 100 minus 30, which is 70.
                objectParam.Scale = (objectParam.Scale + ConstantTable.GetFloat(13900));
                objectParam.Rotation = (objectParam.Rotation + ConstantTable.GetFloat(13904));
                if (((objectParam.PosX + objectParam.Scale) 
                            > ConstantTable.GetFloat(13908))) {
                    objectParam.PosX = (ConstantTable.GetFloat(13912) 
                                - objectParam.Scale);
                }
                if (((objectParam.PosY + objectParam.Rotation) 
                            > ConstantTable.GetFloat(13916))) {
                    objectParam.PosY = (ConstantTable.GetFloat(13920) 
                                - objectParam.Rotation);
                }
                // The adjusted copy is written back before ApplyStyle sends the style, so both
                // native updates happen in this order.
                int result = NativeSettings.DispObjApi.DispObjSet(this.objectId, ref objectParam);
            }
            this.ApplyStyle();
        }
        
        private void mainPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        
        private void form_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
        }
        
        /// <summary>
        /// Disposes the container that owns the tooltip, then the form's own controls through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Every position, size, flag and text comes from ConstantTable or StringTable. Each
        /// handler is attached after that control's starting Checked or Value is set, so these
        /// assignments do not trigger ApplyStyle. BeginInit and SuspendLayout are paired with
        /// EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.fontLabel = new System.Windows.Forms.Label();
            this.templateTextBox = new System.Windows.Forms.TextBox();
            this.colorLabel = new System.Windows.Forms.Label();
            this.colorPictureBox = new System.Windows.Forms.PictureBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.boldCheckBox = new System.Windows.Forms.CheckBox();
            this.italicCheckBox = new System.Windows.Forms.CheckBox();
            this.underlineCheckBox = new System.Windows.Forms.CheckBox();
            this.strikeoutCheckBox = new System.Windows.Forms.CheckBox();
            this.scaleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.scaleLabel = new System.Windows.Forms.Label();
            this.fontComboBox = new System.Windows.Forms.ComboBox();
            this.alignLabel = new System.Windows.Forms.Label();
            this.leftRadioButton = new System.Windows.Forms.RadioButton();
            this.centerRadioButton = new System.Windows.Forms.RadioButton();
            this.rightRadioButton = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.autoFitCheckBox = new System.Windows.Forms.CheckBox();
            this.mainPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.colorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fontLabel
            // 
            this.fontLabel.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(13924))), ((int)(ConstantTable.GetInt(13928))));
            this.fontLabel.Name = StringTable.GetString(29245);
            this.fontLabel.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(13932))), ((int)(ConstantTable.GetInt(13936))));
            this.fontLabel.TabIndex = ((int)(ConstantTable.GetInt(13940)));
            this.fontLabel.Text = StringTable.GetString(29268);
            this.fontLabel.TextAlign = ((System.Drawing.ContentAlignment)(ConstantTable.GetInt(13944)));
            // 
            // templateTextBox
            // 
            this.templateTextBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(13948))), ((int)(ConstantTable.GetInt(13952))));
            this.templateTextBox.MaxLength = ((int)(ConstantTable.GetInt(13956)));
            this.templateTextBox.Multiline = (ConstantTable.GetInt(13960) != 0);
            this.templateTextBox.Name = StringTable.GetString(29279);
            this.templateTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(ConstantTable.GetInt(13964)));
            this.templateTextBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(13968))), ((int)(ConstantTable.GetInt(13972))));
            this.templateTextBox.TabIndex = ((int)(ConstantTable.GetInt(13976)));
            this.templateTextBox.Text = StringTable.GetString(29294);
            this.templateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.templateTextBox_KeyDown);
            this.templateTextBox.Leave += new System.EventHandler(this.templateTextBox_Leave);
            // 
            // colorLabel
            // 
            this.colorLabel.AutoSize = (ConstantTable.GetInt(13980) != 0);
            this.colorLabel.Font = new System.Drawing.Font(StringTable.GetString(2300), ConstantTable.GetFloat(13984), ((System.Drawing.FontStyle)(ConstantTable.GetInt(13988))), ((System.Drawing.GraphicsUnit)(ConstantTable.GetInt(13992))), ((byte)(ConstantTable.GetInt(13996))));
            this.colorLabel.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14000))), ((int)(ConstantTable.GetInt(14004))));
            this.colorLabel.Name = StringTable.GetString(29345);
            this.colorLabel.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14008))), ((int)(ConstantTable.GetInt(14012))));
            this.colorLabel.TabIndex = ((int)(ConstantTable.GetInt(14016)));
            this.colorLabel.Text = StringTable.GetString(29370);
            this.colorLabel.TextAlign = ((System.Drawing.ContentAlignment)(ConstantTable.GetInt(14020)));
            // 
            // colorPictureBox
            // 
            this.colorPictureBox.BackColor = System.Drawing.Color.White;
            this.colorPictureBox.BorderStyle = ((System.Windows.Forms.BorderStyle)(ConstantTable.GetInt(14024)));
            this.colorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorPictureBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14028))), ((int)(ConstantTable.GetInt(14032))));
            this.colorPictureBox.Name = StringTable.GetString(29383);
            this.colorPictureBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14036))), ((int)(ConstantTable.GetInt(14040))));
            this.colorPictureBox.TabIndex = ((int)(ConstantTable.GetInt(14044)));
            this.colorPictureBox.TabStop = (ConstantTable.GetInt(14048) != 0);
            this.toolTip.SetToolTip(this.colorPictureBox, StringTable.GetString(29408));
            this.colorPictureBox.Click += new System.EventHandler(this.colorPictureBox_Click);
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14052))), ((int)(ConstantTable.GetInt(14056))));
            this.applyButton.Name = StringTable.GetString(29429);
            this.applyButton.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14060))), ((int)(ConstantTable.GetInt(14064))));
            this.applyButton.TabIndex = ((int)(ConstantTable.GetInt(14068)));
            this.applyButton.Text = StringTable.GetString(29446);
            this.toolTip.SetToolTip(this.applyButton, StringTable.GetString(29457));
            this.applyButton.UseVisualStyleBackColor = (ConstantTable.GetInt(14072) != 0);
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // boldCheckBox
            // 
            this.boldCheckBox.AutoSize = (ConstantTable.GetInt(14076) != 0);
            this.boldCheckBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14080))), ((int)(ConstantTable.GetInt(14084))));
            this.boldCheckBox.Name = StringTable.GetString(29538);
            this.boldCheckBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14088))), ((int)(ConstantTable.GetInt(14092))));
            this.boldCheckBox.TabIndex = ((int)(ConstantTable.GetInt(14096)));
            this.boldCheckBox.Text = StringTable.GetString(29553);
            this.boldCheckBox.UseVisualStyleBackColor = (ConstantTable.GetInt(14100) != 0);
            this.boldCheckBox.CheckedChanged += new System.EventHandler(this.boldCheckBox_CheckedChanged);
            // 
            // italicCheckBox
            // 
            this.italicCheckBox.AutoSize = (ConstantTable.GetInt(14104) != 0);
            this.italicCheckBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14108))), ((int)(ConstantTable.GetInt(14112))));
            this.italicCheckBox.Name = StringTable.GetString(29562);
            this.italicCheckBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14116))), ((int)(ConstantTable.GetInt(14120))));
            this.italicCheckBox.TabIndex = ((int)(ConstantTable.GetInt(14124)));
            this.italicCheckBox.Text = StringTable.GetString(29581);
            this.italicCheckBox.UseVisualStyleBackColor = (ConstantTable.GetInt(14128) != 0);
            this.italicCheckBox.CheckedChanged += new System.EventHandler(this.italicCheckBox_CheckedChanged);
            // 
            // underlineCheckBox
            // 
            this.underlineCheckBox.AutoSize = (ConstantTable.GetInt(14132) != 0);
            this.underlineCheckBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14136))), ((int)(ConstantTable.GetInt(14140))));
            this.underlineCheckBox.Name = StringTable.GetString(29594);
            this.underlineCheckBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14144))), ((int)(ConstantTable.GetInt(14148))));
            this.underlineCheckBox.TabIndex = ((int)(ConstantTable.GetInt(14152)));
            this.underlineCheckBox.Text = StringTable.GetString(29619);
            this.underlineCheckBox.UseVisualStyleBackColor = (ConstantTable.GetInt(14156) != 0);
            this.underlineCheckBox.CheckedChanged += new System.EventHandler(this.underlineCheckBox_CheckedChanged);
            // 
            // strikeoutCheckBox
            // 
            this.strikeoutCheckBox.AutoSize = (ConstantTable.GetInt(14160) != 0);
            this.strikeoutCheckBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14164))), ((int)(ConstantTable.GetInt(14168))));
            this.strikeoutCheckBox.Name = StringTable.GetString(29638);
            this.strikeoutCheckBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14172))), ((int)(ConstantTable.GetInt(14176))));
            this.strikeoutCheckBox.TabIndex = ((int)(ConstantTable.GetInt(14180)));
            this.strikeoutCheckBox.Text = StringTable.GetString(29663);
            this.strikeoutCheckBox.UseVisualStyleBackColor = (ConstantTable.GetInt(14184) != 0);
            this.strikeoutCheckBox.CheckedChanged += new System.EventHandler(this.strikeoutCheckBox_CheckedChanged);
            // 
            // scaleNumericUpDown
            // 
            this.scaleNumericUpDown.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14188))), ((int)(ConstantTable.GetInt(14192))));
            System.Windows.Forms.NumericUpDown maximumTarget = this.scaleNumericUpDown;
            int[] maximumBits = new int[ConstantTable.GetInt(14196)];
            maximumBits[((int)(ConstantTable.GetInt(14200)))] = ((int)(ConstantTable.GetInt(14204)));
            maximumTarget.Maximum = new decimal(maximumBits);
            System.Windows.Forms.NumericUpDown minimumTarget = this.scaleNumericUpDown;
            int[] minimumBits = new int[ConstantTable.GetInt(14208)];
            minimumBits[((int)(ConstantTable.GetInt(14212)))] = ((int)(ConstantTable.GetInt(14216)));
            minimumTarget.Minimum = new decimal(minimumBits);
            this.scaleNumericUpDown.Name = StringTable.GetString(29682);
            this.scaleNumericUpDown.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14220))), ((int)(ConstantTable.GetInt(14224))));
            this.scaleNumericUpDown.TabIndex = ((int)(ConstantTable.GetInt(14228)));
            this.toolTip.SetToolTip(this.scaleNumericUpDown, StringTable.GetString(29697));
            System.Windows.Forms.NumericUpDown valueTarget = this.scaleNumericUpDown;
            int[] valueBits = new int[ConstantTable.GetInt(14232)];
            valueBits[((int)(ConstantTable.GetInt(14236)))] = ((int)(ConstantTable.GetInt(14240)));
            valueTarget.Value = new decimal(valueBits);
            this.scaleNumericUpDown.ValueChanged += new System.EventHandler(this.scaleNumericUpDown_ValueChanged);
            // 
            // scaleLabel
            // 
            this.scaleLabel.AutoSize = (ConstantTable.GetInt(14244) != 0);
            this.scaleLabel.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14248))), ((int)(ConstantTable.GetInt(14252))));
            this.scaleLabel.Name = StringTable.GetString(29726);
            this.scaleLabel.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14256))), ((int)(ConstantTable.GetInt(14260))));
            this.scaleLabel.TabIndex = ((int)(ConstantTable.GetInt(14264)));
            this.scaleLabel.Text = StringTable.GetString(28988);
            this.scaleLabel.TextAlign = ((System.Drawing.ContentAlignment)(ConstantTable.GetInt(14268)));
            // 
            // fontComboBox
            // 
            this.fontComboBox.DropDownStyle = ((System.Windows.Forms.ComboBoxStyle)(ConstantTable.GetInt(14272)));
            this.fontComboBox.FormattingEnabled = (ConstantTable.GetInt(14276) != 0);
            this.fontComboBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14280))), ((int)(ConstantTable.GetInt(14284))));
            this.fontComboBox.Name = StringTable.GetString(29741);
            this.fontComboBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14288))), ((int)(ConstantTable.GetInt(14292))));
            this.fontComboBox.Sorted = (ConstantTable.GetInt(14296) != 0);
            this.fontComboBox.TabIndex = ((int)(ConstantTable.GetInt(14300)));
            this.fontComboBox.SelectedIndexChanged += new System.EventHandler(this.fontComboBox_SelectedIndexChanged);
            // 
            // alignLabel
            // 
            this.alignLabel.AutoSize = (ConstantTable.GetInt(14304) != 0);
            this.alignLabel.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14308))), ((int)(ConstantTable.GetInt(14312))));
            this.alignLabel.Name = StringTable.GetString(29764);
            this.alignLabel.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14316))), ((int)(ConstantTable.GetInt(14320))));
            this.alignLabel.TabIndex = ((int)(ConstantTable.GetInt(14324)));
            this.alignLabel.Text = StringTable.GetString(29781);
            // 
            // leftRadioButton
            // 
            this.leftRadioButton.AutoSize = (ConstantTable.GetInt(14328) != 0);
            this.leftRadioButton.Checked = (ConstantTable.GetInt(14332) != 0);
            this.leftRadioButton.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14336))), ((int)(ConstantTable.GetInt(14340))));
            this.leftRadioButton.Name = StringTable.GetString(29802);
            this.leftRadioButton.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14344))), ((int)(ConstantTable.GetInt(14348))));
            this.leftRadioButton.TabIndex = ((int)(ConstantTable.GetInt(14352)));
            this.leftRadioButton.TabStop = (ConstantTable.GetInt(14356) != 0);
            this.leftRadioButton.Text = StringTable.GetString(29815);
            this.toolTip.SetToolTip(this.leftRadioButton, StringTable.GetString(29824));
            this.leftRadioButton.UseVisualStyleBackColor = (ConstantTable.GetInt(14360) != 0);
            this.leftRadioButton.CheckedChanged += new System.EventHandler(this.leftRadioButton_CheckedChanged);
            // 
            // centerRadioButton
            // 
            this.centerRadioButton.AutoSize = (ConstantTable.GetInt(14364) != 0);
            this.centerRadioButton.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14368))), ((int)(ConstantTable.GetInt(14372))));
            this.centerRadioButton.Name = StringTable.GetString(29901);
            this.centerRadioButton.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14376))), ((int)(ConstantTable.GetInt(14380))));
            this.centerRadioButton.TabIndex = ((int)(ConstantTable.GetInt(14384)));
            this.centerRadioButton.Text = StringTable.GetString(29918);
            this.toolTip.SetToolTip(this.centerRadioButton, StringTable.GetString(29931));
            this.centerRadioButton.UseVisualStyleBackColor = (ConstantTable.GetInt(14388) != 0);
            this.centerRadioButton.CheckedChanged += new System.EventHandler(this.centerRadioButton_CheckedChanged);
            // 
            // rightRadioButton
            // 
            this.rightRadioButton.AutoSize = (ConstantTable.GetInt(14392) != 0);
            this.rightRadioButton.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14396))), ((int)(ConstantTable.GetInt(14400))));
            this.rightRadioButton.Name = StringTable.GetString(30002);
            this.rightRadioButton.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14404))), ((int)(ConstantTable.GetInt(14408))));
            this.rightRadioButton.TabIndex = ((int)(ConstantTable.GetInt(14412)));
            this.rightRadioButton.Text = StringTable.GetString(30017);
            this.toolTip.SetToolTip(this.rightRadioButton, StringTable.GetString(30028));
            this.rightRadioButton.UseVisualStyleBackColor = (ConstantTable.GetInt(14416) != 0);
            this.rightRadioButton.CheckedChanged += new System.EventHandler(this.rightRadioButton_CheckedChanged);
            // 
            // autoFitCheckBox
            // 
            this.autoFitCheckBox.AutoSize = (ConstantTable.GetInt(14420) != 0);
            this.autoFitCheckBox.Checked = (ConstantTable.GetInt(14424) != 0);
            this.autoFitCheckBox.CheckState = ((System.Windows.Forms.CheckState)(ConstantTable.GetInt(14428)));
            this.autoFitCheckBox.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14432))), ((int)(ConstantTable.GetInt(14436))));
            this.autoFitCheckBox.Name = StringTable.GetString(30107);
            this.autoFitCheckBox.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14440))), ((int)(ConstantTable.GetInt(14444))));
            this.autoFitCheckBox.TabIndex = ((int)(ConstantTable.GetInt(14448)));
            this.autoFitCheckBox.Text = StringTable.GetString(30130);
            this.toolTip.SetToolTip(this.autoFitCheckBox, StringTable.GetString(30161));
            this.autoFitCheckBox.UseVisualStyleBackColor = (ConstantTable.GetInt(14452) != 0);
            this.autoFitCheckBox.CheckedChanged += new System.EventHandler(this.autoFitCheckBox_CheckedChanged);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.autoFitCheckBox);
            this.mainPanel.Controls.Add(this.rightRadioButton);
            this.mainPanel.Controls.Add(this.centerRadioButton);
            this.mainPanel.Controls.Add(this.leftRadioButton);
            this.mainPanel.Controls.Add(this.alignLabel);
            this.mainPanel.Controls.Add(this.fontComboBox);
            this.mainPanel.Controls.Add(this.scaleLabel);
            this.mainPanel.Controls.Add(this.scaleNumericUpDown);
            this.mainPanel.Controls.Add(this.strikeoutCheckBox);
            this.mainPanel.Controls.Add(this.underlineCheckBox);
            this.mainPanel.Controls.Add(this.italicCheckBox);
            this.mainPanel.Controls.Add(this.boldCheckBox);
            this.mainPanel.Controls.Add(this.applyButton);
            this.mainPanel.Controls.Add(this.colorLabel);
            this.mainPanel.Controls.Add(this.colorPictureBox);
            this.mainPanel.Controls.Add(this.templateTextBox);
            this.mainPanel.Controls.Add(this.fontLabel);
            this.mainPanel.Location = new System.Drawing.Point(((int)(ConstantTable.GetInt(14456))), ((int)(ConstantTable.GetInt(14460))));
            this.mainPanel.Name = StringTable.GetString(30256);
            this.mainPanel.Size = new System.Drawing.Size(((int)(ConstantTable.GetInt(14464))), ((int)(ConstantTable.GetInt(14468))));
            this.mainPanel.TabIndex = ((int)(ConstantTable.GetInt(14472)));
            this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.mainPanel_Paint);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.GetFloat(14476), ConstantTable.GetFloat(14480));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(ConstantTable.GetInt(14484)));
            this.ClientSize = new System.Drawing.Size(((int)(ConstantTable.GetInt(14488))), ((int)(ConstantTable.GetInt(14492))));
            this.ControlBox = (ConstantTable.GetInt(14496) != 0);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(ConstantTable.GetInt(14500)));
            this.Name = StringTable.GetString(30271);
            this.ShowIcon = (ConstantTable.GetInt(14504) != 0);
            this.ShowInTaskbar = (ConstantTable.GetInt(14508) != 0);
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(ConstantTable.GetInt(14512)));
            this.Text = StringTable.GetString(893);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.colorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).EndInit();
            this.mainPanel.ResumeLayout((ConstantTable.GetInt(14516) != 0));
            this.mainPanel.PerformLayout();
            this.ResumeLayout((ConstantTable.GetInt(14520) != 0));
        }
    }
}
