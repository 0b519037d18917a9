/*
 * Holds the state of a dialog that edits an input's audio and video settings, together with the
 * constructor and a routine that enables or disables a group of its adjustment controls. The
 * constructor seeds four fields from ConstantTable, keeps the MainForm it is given, builds and
 * wires the controls through InitializeComponent, then applies two control styles to the form.
 * UpdateControlStates picks a single on/off flag from a table entry, replaced by another entry
 * when the application edition is below a threshold. It then applies that flag to the audio, crop,
 * aspect and slider controls it collects into an array.
 */
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.IO;
using System.Runtime.CompilerServices;

namespace App
{
	public partial class ColorEditorForm : Form
	{
		/// <summary>
		/// MainForm handed to the constructor, kept so the dialog can reach the window that opened
		/// it.
		/// </summary>
		private MainForm context;
		private int updateDepth;
		private uint inputId;
		private NativeSettings.InputApi.InputInfo channelRange;
		private NativeSettings.InputApi.InputAdjust imageHeader;
		private bool hasAudio;
		private bool hasVideo;
		private bool hasTimeRange;
		private double scaleX;
		private double scaleY;
		private TrimDialog trimDialog;
		private RegionSelectorForm regionSelector;
		private float atSeconds;
		private uint previewHandle;
		private bool isDrawingEnabled;
		private bool isDragging;
		private uint touchUpState;
		private int dragStartX;
		private int dragStartY;
		private decimal dragStartCropRight;
		private decimal dragStartCropBottom;
		private decimal dragVisibleWidth;
		private decimal dragVisibleHeight;
		private bool isPickingColor;
		private bool awaitingMouseMove;
		/// <summary>
		/// Container created first in InitializeComponent; the image list, tooltip and timer are
		/// constructed with it, so they are registered in it rather than in any control's Controls
		/// collection.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The control fields below are created, positioned and hooked to their handlers in
		/// InitializeComponent, so renaming or removing one has to be matched there.
		/// </summary>
		private System.Windows.Forms.GroupBox audioGroupBox;
		private System.Windows.Forms.GroupBox videoGroupBox;
		private System.Windows.Forms.PictureBox previewPictureBox;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.CheckBox enableCheckBox;
		private System.Windows.Forms.NumericUpDown minimumUpDown;
		private System.Windows.Forms.Label sizeLabel;
		private System.Windows.Forms.Label opacityLabel;
		private System.Windows.Forms.HScrollBar hueScrollBar;
		private System.Windows.Forms.Label fontLabel;
		private System.Windows.Forms.RadioButton smallFontRadio;
		private System.Windows.Forms.RadioButton mediumFontRadio;
		private System.Windows.Forms.RadioButton largeFontRadio;
		private System.Windows.Forms.RadioButton boldFontRadio;
		private System.Windows.Forms.RadioButton italicFontRadio;
		private System.Windows.Forms.Label fontPreviewLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label marginLabel;
		private System.Windows.Forms.Label spacingLabel;
		private System.Windows.Forms.NumericUpDown marginLeftUpDown;
		private System.Windows.Forms.NumericUpDown hueUpDown;
		private System.Windows.Forms.NumericUpDown minYInput;
		private System.Windows.Forms.NumericUpDown maxYInput;
		private System.Windows.Forms.Label widthLabel;
		private System.Windows.Forms.Label heightLabel;
		private System.Windows.Forms.Label depthLabel;
		private System.Windows.Forms.Label offsetLabel;
		private System.Windows.Forms.Button applyButton;
		private System.Windows.Forms.Button resetButton;
		private System.Windows.Forms.Label presetLabel;
		private System.Windows.Forms.ComboBox colorModeComboBox;
		private System.Windows.Forms.RadioButton leftAlignRadio;
		private System.Windows.Forms.Label alignLabel;
		private System.Windows.Forms.RadioButton centerAlignRadio;
		private System.Windows.Forms.RadioButton lockRadio;
		private System.Windows.Forms.RadioButton topAlignRadio;
		private System.Windows.Forms.RadioButton bottomAlignRadio;
		private System.Windows.Forms.NumericUpDown blueUpDown;
		private System.Windows.Forms.Button browseButton;
		private System.Windows.Forms.Label pathLabel;
		private System.Windows.Forms.HScrollBar redScrollBar;
		private System.Windows.Forms.Label thicknessLabel;
		private System.Windows.Forms.Label redValueLabel;
		private System.Windows.Forms.Label greenValueLabel;
		private System.Windows.Forms.HScrollBar greenScrollBar;
		private System.Windows.Forms.Label paddingValueLabel;
		private System.Windows.Forms.Label blueValueLabel;
		private System.Windows.Forms.HScrollBar blueScrollBar;
		private System.Windows.Forms.Label shadowValueLabel;
		private System.Windows.Forms.Label alphaValueLabel;
		private System.Windows.Forms.HScrollBar alphaScrollBar;
		private System.Windows.Forms.Label borderValueLabel;
		private System.Windows.Forms.CheckBox showGridCheckBox;
		private System.Windows.Forms.Label gridLabel;
		private System.Windows.Forms.PictureBox colorSwatch;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.Label widthValueLabel;
		private System.Windows.Forms.Label heightValueLabel;
		private System.Windows.Forms.NumericUpDown alphaUpDown;
		private System.Windows.Forms.NumericUpDown greenUpDown;
		private System.Windows.Forms.Panel previewPanel;
		private System.Windows.Forms.Panel headerPanel;
		private System.Windows.Forms.Panel marginPanel;
		private System.Windows.Forms.Panel spacingPanel;
		private System.Windows.Forms.Panel footerPanel;
		private System.Windows.Forms.ToolTip hintToolTip;
		private System.Windows.Forms.Timer refreshTimer;
		private System.Windows.Forms.Label depthValueLabel;
		private System.Windows.Forms.HScrollBar blueScrollBar2;
		private System.Windows.Forms.Label offsetValueLabel;
		private System.Windows.Forms.Button exportButton;
		private System.Windows.Forms.CheckBox autoRefreshCheckBox;
		private System.Windows.Forms.Button importButton;
		private System.Windows.Forms.ImageList iconImageList;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Label authorLabel;
		private System.Windows.Forms.Button testButton;
		private System.Windows.Forms.TextBox titleTextBox;
		private System.Windows.Forms.Label titleLabelCaption;
		private System.Windows.Forms.GroupBox layoutGroupBox;
		
		/// <summary>
		/// The four fields are assigned before InitializeComponent runs, so they already hold their
		/// table values when the controls and their event handlers come into existence.
		/// </summary>
		public ColorEditorForm(MainForm mainForm)
		{
			inputId = (uint)ConstantTable.Get(30300);
			previewHandle = (uint)ConstantTable.Get(30304);
			touchUpState = (uint)ConstantTable.Get(30308);
			awaitingMouseMove = ConstantTable.Get(30312) != 0;
			context = mainForm;
			// Builds every child control and attaches its handlers; the SetStyle calls that follow
			// depend on the form being constructed but do not touch the children.
			InitializeComponent();
			// Both the style flag and whether it is switched on or off are read from the table, so
			// the styles applied can change without editing this code.
			this.SetStyle((ControlStyles)ConstantTable.Get(30316), ConstantTable.Get(30320) != 0);
			this.SetStyle((ControlStyles)ConstantTable.Get(30324), ConstantTable.Get(30328) != 0);
		}
	
		/// <summary>
		/// Sets Enabled on the collected controls from one shared flag. The default comes from one
		/// table entry; an unsigned comparison of the application edition against a threshold can
		/// swap in a second entry. Every control the loop visits therefore gets the same Enabled
		/// value, and controls left out of the array keep whatever state they had.
		/// </summary>
		private void UpdateControlStates()
		{
			bool isEnabled = ConstantTable.Get(26144) != 0;
			if ((uint)NativeSettings.AppInfo.GetAppEdition() < (uint)ConstantTable.Get(26148))
			{
				isEnabled = ConstantTable.Get(26152) != 0;
			}
			// The array length and each slot index are table values, so they must agree. A slot
			// that no line fills stays null, and if the loop reaches it, setting Enabled on it
			// throws NullReferenceException.
			Control[] controls = new Control[ConstantTable.Get(26156)];
			controls[ConstantTable.Get(26160)] = titleLabel;
			controls[ConstantTable.Get(26164)] = minimumUpDown;
			controls[ConstantTable.Get(26168)] = enableCheckBox;
			controls[ConstantTable.Get(26172)] = sizeLabel;
			controls[ConstantTable.Get(26176)] = hueScrollBar;
			controls[ConstantTable.Get(26180)] = opacityLabel;
			controls[ConstantTable.Get(26184)] = spacingPanel;
			controls[ConstantTable.Get(26188)] = marginPanel;
			controls[ConstantTable.Get(26192)] = thicknessLabel;
			controls[ConstantTable.Get(26196)] = redScrollBar;
			controls[ConstantTable.Get(26200)] = redValueLabel;
			controls[ConstantTable.Get(26204)] = shadowValueLabel;
			controls[ConstantTable.Get(26208)] = blueScrollBar;
			controls[ConstantTable.Get(26212)] = blueValueLabel;
			controls[ConstantTable.Get(26216)] = thicknessLabel;
			controls[ConstantTable.Get(26220)] = redScrollBar;
			controls[ConstantTable.Get(26224)] = redValueLabel;
			controls[ConstantTable.Get(26228)] = paddingValueLabel;
			controls[ConstantTable.Get(26232)] = greenScrollBar;
			controls[ConstantTable.Get(26236)] = greenValueLabel;
			controls[ConstantTable.Get(26240)] = offsetValueLabel;
			controls[ConstantTable.Get(26244)] = blueScrollBar2;
			controls[ConstantTable.Get(26248)] = depthValueLabel;
			controls[ConstantTable.Get(26252)] = borderValueLabel;
			controls[ConstantTable.Get(26256)] = alphaScrollBar;
			controls[ConstantTable.Get(26260)] = alphaValueLabel;
			// The start index and step both come from the table. For example, a start of 0 with a
			// step of 1 visits every slot, a step of 2 touches every other one, and a step of 0
			// would never leave the loop.
			for (int i = ConstantTable.Get(26264); i < controls.Length; i += ConstantTable.Get(26272))
			{
				Control control = controls[i];
				// The flag is turned into 1 or 0 and compared with a table value, and the result
				// is what Enabled receives. For example, a flag of true gives 1; if the table
				// value is 1 the control is enabled, and if it is 0 the mapping is reversed and
				// the control is disabled.
				control.Enabled = ((isEnabled) ? (1) : (0)) == ConstantTable.Get(26268);
			}
		}
	}
}
