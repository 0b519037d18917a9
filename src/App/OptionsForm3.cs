/*
 * Edits the display settings of one native object through a small options window. LoadPipOptions
 * reads the object's DeviceState struct from native memory and fills the controls, while the
 * updating flag keeps their change events quiet. Each control handler then edits one field of the
 * cached state and calls ApplyState. ApplyState sets an undo point, marks the host dirty, writes
 * the whole struct back and refreshes both owning forms. LoadPipOptions must therefore run before
 * any handler, or ApplyState writes a default struct to object id 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
	public class OptionsForm3 : Form
	{
		public OptionsForm3(MainForm host, MainForm3 ownerForm)
		{
			this.host = host;
			this.ownerForm = ownerForm;
			this.InitializeComponent();
		}

		/// <summary>
		/// An id of 0 stores the id and returns at once, leaving the previous state and controls as
		/// they were. A null parameter pointer shows the last native message and also stops without
		/// touching the controls.
		/// </summary>
		public void LoadPipOptions(uint id)
		{
			this.objectId = id;
			if (this.objectId == 0U)
			{
				return;
			}
			IntPtr ptr = NativeSettings.DispObjApi.DispObjGetParam(this.objectId);
			if (ptr == IntPtr.Zero)
			{
				NativeSettings.MessageApi.MessageDisplayLast();
				return;
			}
			this.state = (OptionsForm3.DeviceState)Marshal.PtrToStructure(ptr, typeof(OptionsForm3.DeviceState));
			this.updating = true;
			// Clearing the list also drops the designer's two entries and the current selection.
			// An FSMethod outside 0 to 5 matches no case, so the dropdown is left with nothing
			// selected.
			this.PipMode_Dropdown.Items.Clear();
			this.PipMode_Dropdown.Items.Add("Windowed Borderless");
			this.PipMode_Dropdown.Items.Add("Windowed with Border");
			this.PipMode_Dropdown.Items.Add("Fullscreen");
			this.PipMode_Dropdown.Items.Add("Fullscreen Borderless");
			this.PipMode_Dropdown.Items.Add("Fullscreen Black Borderless");
			this.PipMode_Dropdown.Items.Add("Fullscreen White Borderless");
			switch (this.state.FSMethod)
			{
			case 0:
				this.PipMode_Dropdown.SelectedItem = "Windowed Borderless";
				break;
			case 1:
				this.PipMode_Dropdown.SelectedItem = "Windowed with Border";
				break;
			case 2:
				this.PipMode_Dropdown.SelectedItem = "Fullscreen";
				break;
			case 3:
				this.PipMode_Dropdown.SelectedItem = "Fullscreen Borderless";
				break;
			case 4:
				this.PipMode_Dropdown.SelectedItem = "Fullscreen Black Borderless";
				break;
			case 5:
				this.PipMode_Dropdown.SelectedItem = "Fullscreen White Borderless";
				break;
			}
			// Only bit value 2 drives this checkbox, even though its handler sets or clears bits 1
			// and 2 together.
			bool flag2 = (this.state.Toggles & 2) > 0;
			if (flag2)
			{
				this.DisableAltTabFullscreen_Checkbox.Checked = true;
			}
			else
			{
				this.DisableAltTabFullscreen_Checkbox.Checked = false;
			}
			// A zero alpha byte means the colour is active. For example, 0x00FF0000 checks the
			// box, while 0xFFFF0000 leaves it unchecked. Either way, the preview shows the colour
			// with its alpha forced opaque.
			bool flag3 = ((int)this.state.RGBBcolor & -16777216) == 0;
			if (flag3)
			{
				this.BorderColor_Checkbox.Checked = true;
			}
			else
			{
				this.BorderColor_Checkbox.Checked = false;
			}
			this.BorderColor_Preview.BackColor = Color.FromArgb((int)this.state.RGBBcolor | -16777216);
			bool flag4 = ((int)this.state.RGBFScolor & -16777216) == 0;
			if (flag4)
			{
				this.FSBorderColor_Checkbox.Checked = true;
			}
			else
			{
				this.FSBorderColor_Checkbox.Checked = false;
			}
			this.FSBorderColor_Preview.BackColor = Color.FromArgb((int)this.state.RGBFScolor | -16777216);
			// The stored limit is pulled into the spinner's range first, because the spinner would
			// reject an out-of-range value. With Minimum 15, a stored 10 becomes 15 in state, but
			// native code only sees it at the next ApplyState.
			bool flag5 = (decimal)this.state.iPIPFPSLimit > this.FPSLimit_Limiter.Maximum;
			if (flag5)
			{
				this.state.iPIPFPSLimit = (byte)this.FPSLimit_Limiter.Maximum;
			}
			else if ((decimal)this.state.iPIPFPSLimit < this.FPSLimit_Limiter.Minimum)
			{
				this.state.iPIPFPSLimit = (byte)this.FPSLimit_Limiter.Minimum;
			}
			NativeSettings.ClampNumericValue(this.FPSLimit_Limiter, (decimal)this.state.iPIPFPSLimit);
			this.updating = false;
		}

		/// <summary>
		/// This does nothing while updating is set, so filling the controls programmatically never
		/// writes back to native code.
		/// </summary>
		public void ApplyState()
		{
			bool flag = this.updating;
			if (!flag)
			{
				NativeSettings.ProjectApi.ProjectSetUndoPoint();
				this.host.IsDirty = true;
				// Modes 4 and 5 always force the fullscreen colour active. The checkbox is set
				// under updating so its handler doesn't run ApplyState a second time.
				bool flag2 = this.state.FSMethod == 4 || this.state.FSMethod == 5;
				if (flag2)
				{
					this.updating = true;
					this.FSBorderColor_Checkbox.Checked = true;
					this.state.RGBFScolor = (uint)(this.FSBorderColor_Preview.BackColor.ToArgb() & 16777215);
					this.updating = false;
				}
				// The unmanaged copy is freed right after the set call, so the buffer only lives
				// for the length of that call.
				IntPtr mem = NativeSettings.ToUnmanagedPointer(this.state);
				NativeSettings.DispObjApi.DispObjSetParam(this.objectId, mem);
				Marshal.FreeHGlobal(mem);
				this.host.RefreshPreview();
				this.ownerForm.RefreshObjectPanels();
			}
		}

		private void OptionsForm3_Load(object sender, EventArgs e)
		{
		}

		private void PipMode_Dropdown_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = this.updating;
			if (!flag)
			{
				string text = "";
				bool flag2 = this.PipMode_Dropdown.SelectedItem != null;
				if (flag2)
				{
					text = this.PipMode_Dropdown.SelectedItem.ToString();
				}
				bool flag3 = text == "Windowed Borderless";
				if (flag3)
				{
					this.state.FSMethod = 0;
				}
				else
				{
					bool flag4 = text == "Windowed with Border";
					if (flag4)
					{
						this.state.FSMethod = 1;
					}
					else
					{
						bool flag5 = text == "Fullscreen";
						if (flag5)
						{
							this.state.FSMethod = 2;
						}
						else
						{
							bool flag6 = text == "Fullscreen Borderless";
							if (flag6)
							{
								this.state.FSMethod = 3;
							}
							else
							{
								bool flag7 = text == "Fullscreen Black Borderless";
								if (flag7)
								{
									this.state.FSMethod = 4;
								}
								else
								{
									bool flag8 = text == "Fullscreen White Borderless";
									if (flag8)
									{
										this.state.FSMethod = 5;
									}
									else
									{
										// An empty or unknown selection falls back to mode 0.
										this.state.FSMethod = 0;
									}
								}
							}
						}
					}
				}
				this.ApplyState();
			}
		}

		private void BorderColor_Checkbox_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.updating;
			if (!flag)
			{
				bool flag2 = this.BorderColor_Checkbox.Checked;
				if (flag2)
				{
					// Checked keeps only the RGB bits, giving alpha 0, which marks the colour
					// active. Unchecked sets alpha to 0xFF. White 0xFFFFFFFF becomes 0x00FFFFFF
					// when checked.
					this.state.RGBBcolor = (uint)(this.BorderColor_Preview.BackColor.ToArgb() & 16777215);
				}
				else
				{
					this.state.RGBBcolor = (uint)(this.BorderColor_Preview.BackColor.ToArgb() | -16777216);
				}
				this.ApplyState();
			}
		}

		private void FSBorderColor_Checkbox_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.updating;
			if (!flag)
			{
				bool flag2 = this.FSBorderColor_Checkbox.Checked;
				if (flag2)
				{
					this.state.RGBFScolor = (uint)(this.FSBorderColor_Preview.BackColor.ToArgb() & 16777215);
				}
				else
				{
					this.state.RGBFScolor = (uint)(this.FSBorderColor_Preview.BackColor.ToArgb() | -16777216);
				}
				this.ApplyState();
			}
		}

		private void ChangeBorderColor(object sender, EventArgs e)
		{
			// The shared picker starts from the current preview colour. Cancel leaves both state
			// and controls untouched.
			NativeSettings.ColorPicker.Color = this.BorderColor_Preview.BackColor;
			bool flag = NativeSettings.ColorPicker.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.BorderColor_Preview.BackColor = NativeSettings.ColorPicker.Color;
				this.BorderColor_Preview.Refresh();
				this.state.RGBBcolor = (uint)(NativeSettings.ColorPicker.Color.ToArgb() & 16777215);
				// The checkbox is forced on with its handler suppressed, because the colour was
				// already stored active just above. ApplyState then runs exactly once.
				this.updating = true;
				this.BorderColor_Checkbox.Checked = true;
				this.updating = false;
				this.ApplyState();
			}
		}

		private void ChangeFSBorderColor(object sender, EventArgs e)
		{
			NativeSettings.ColorPicker.Color = this.FSBorderColor_Preview.BackColor;
			bool flag = NativeSettings.ColorPicker.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.FSBorderColor_Preview.BackColor = NativeSettings.ColorPicker.Color;
				this.FSBorderColor_Preview.Refresh();
				this.state.RGBFScolor = (uint)(NativeSettings.ColorPicker.Color.ToArgb() & 16777215);
				this.updating = true;
				this.FSBorderColor_Checkbox.Checked = true;
				this.updating = false;
				this.ApplyState();
			}
		}

		private void FPSLimit_Limiter_ValueChanged(object sender, EventArgs e)
		{
			bool flag = this.updating;
			if (!flag)
			{
				// The spinner's range caps the value, so the cast to byte cannot overflow here.
				this.state.iPIPFPSLimit = (byte)this.FPSLimit_Limiter.Value;
				this.ApplyState();
			}
		}

		private void DisableAltTabFullscreen_Checkbox_CheckedChanged(object sender, EventArgs e)
		{
			bool flag = this.updating;
			if (!flag)
			{
				bool flag2 = this.DisableAltTabFullscreen_Checkbox.Checked;
				if (flag2)
				{
					// Setting or clearing 3 changes bits 1 and 2 together and leaves the higher
					// bits alone. For example, Toggles 4 becomes 7 when checked, and 7 becomes 4
					// when unchecked.
					this.state.Toggles = (byte)((int)this.state.Toggles | 3);
				}
				else
				{
					this.state.Toggles = (byte)((int)this.state.Toggles & 252);
				}
				this.ApplyState();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The dropdown entries added here are replaced by LoadPipOptions. The spinner keeps the
		/// NumericUpDown default Maximum of 100, with Minimum set to 15.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.PipMode_Dropdown = new ComboBox();
			this.PipSettingsLabel = new Label();
			this.BorderColor_Checkbox = new CheckBox();
			this.BorderColor_Preview = new PictureBox();
			this.FSBorderColor_Preview = new PictureBox();
			this.FSBorderColor_Checkbox = new CheckBox();
			this.FPSLimit_Label = new Label();
			this.FPSLimit_Limiter = new NumericUpDown();
			this.ToolTipHover = new ToolTip(this.components);
			this.DisableAltTabFullscreen_Checkbox = new CheckBox();
			((ISupportInitialize)this.BorderColor_Preview).BeginInit();
			((ISupportInitialize)this.FSBorderColor_Preview).BeginInit();
			((ISupportInitialize)this.FPSLimit_Limiter).BeginInit();
			base.SuspendLayout();
			this.PipMode_Dropdown.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PipMode_Dropdown.FormattingEnabled = true;
			this.PipMode_Dropdown.Items.AddRange(new object[]
			{
				"Fullscreen",
				"Fullscreen Borderless"
			});
			this.PipMode_Dropdown.Location = new Point(14, 22);
			this.PipMode_Dropdown.Name = "PipModeDropdown";
			this.PipMode_Dropdown.Size = new Size(175, 21);
			this.PipMode_Dropdown.TabIndex = 0;
			this.ToolTipHover.SetToolTip(this.PipMode_Dropdown, "How this mod displays PiP: Windowed or Fullscreen");
			this.PipMode_Dropdown.SelectedIndexChanged += this.PipMode_Dropdown_SelectedIndexChanged;
			this.PipSettingsLabel.AutoSize = true;
			this.PipSettingsLabel.Location = new Point(11, 6);
			this.PipSettingsLabel.Name = "PipSettingsLabel";
			this.PipSettingsLabel.Size = new Size(212, 13);
			this.PipSettingsLabel.TabIndex = 1;
			this.PipSettingsLabel.Text = "General PiP Settings and Border Methods";
			this.BorderColor_Checkbox.AutoSize = true;
			this.BorderColor_Checkbox.Location = new Point(14, 49);
			this.BorderColor_Checkbox.Name = "BorderColor_Checkbox";
			this.BorderColor_Checkbox.Size = new Size(100, 17);
			this.BorderColor_Checkbox.TabIndex = 9;
			this.BorderColor_Checkbox.Text = "Disable Maximize";
			this.ToolTipHover.SetToolTip(this.BorderColor_Checkbox, "This disables the Maximize fullscreen button on the PiP window.");
			this.BorderColor_Checkbox.UseVisualStyleBackColor = true;
			this.BorderColor_Checkbox.CheckedChanged += this.BorderColor_Checkbox_CheckedChanged;
			this.BorderColor_Preview.BackColor = Color.White;
			this.BorderColor_Preview.BorderStyle = BorderStyle.FixedSingle;
			this.BorderColor_Preview.Cursor = Cursors.Hand;
			this.BorderColor_Preview.Location = new Point(100, 185);
			this.BorderColor_Preview.Name = "BorderColor_Preview";
			this.BorderColor_Preview.Size = new Size(43, 12);
			this.BorderColor_Preview.TabIndex = 8;
			this.BorderColor_Preview.TabStop = false;
			this.ToolTipHover.SetToolTip(this.BorderColor_Preview, "Select the color of the border of PiP window.");
			this.BorderColor_Preview.Click += this.ChangeBorderColor;
			this.FSBorderColor_Preview.BackColor = Color.White;
			this.FSBorderColor_Preview.BorderStyle = BorderStyle.FixedSingle;
			this.FSBorderColor_Preview.Cursor = Cursors.Hand;
			this.FSBorderColor_Preview.Location = new Point(112, 229);
			this.FSBorderColor_Preview.Name = "FSBorderColor_Preview";
			this.FSBorderColor_Preview.Size = new Size(43, 12);
			this.FSBorderColor_Preview.TabIndex = 10;
			this.FSBorderColor_Preview.TabStop = false;
			this.ToolTipHover.SetToolTip(this.FSBorderColor_Preview, "This is for the color of the black or white bars in fullscreen.");
			this.FSBorderColor_Preview.Click += this.ChangeFSBorderColor;
			this.FSBorderColor_Checkbox.AutoSize = true;
			this.FSBorderColor_Checkbox.Location = new Point(47, 144);
			this.FSBorderColor_Checkbox.Name = "FSBorderColor_Checkbox";
			this.FSBorderColor_Checkbox.Size = new Size(125, 17);
			this.FSBorderColor_Checkbox.TabIndex = 11;
			this.FSBorderColor_Checkbox.Text = "Disable Alt+Tab Hack";
			this.ToolTipHover.SetToolTip(this.FSBorderColor_Checkbox, "This stops this mod from disabling Alt+Tab Hack behind-the-scenes, so you don't have to disable it in game's settings");
			this.FSBorderColor_Checkbox.UseVisualStyleBackColor = true;
			this.FSBorderColor_Checkbox.CheckedChanged += this.FSBorderColor_Checkbox_CheckedChanged;
			this.FPSLimit_Label.AutoSize = true;
			this.FPSLimit_Label.Location = new Point(11, 288);
			this.FPSLimit_Label.Name = "FPSLimit_Label";
			this.FPSLimit_Label.Size = new Size(44, 13);
			this.FPSLimit_Label.TabIndex = 13;
			this.FPSLimit_Label.Text = "FPS Limit";
			this.FPSLimit_Limiter.Location = new Point(14, 310);
			int[] array = new int[4];
			array[0] = 15;
			this.FPSLimit_Limiter.Minimum = new decimal(array);
			this.FPSLimit_Limiter.Name = "FPSLimit_Limiter";
			this.FPSLimit_Limiter.Size = new Size(71, 20);
			this.FPSLimit_Limiter.TabIndex = 12;
			this.ToolTipHover.SetToolTip(this.FPSLimit_Limiter, "Sets a limit on how often the PiP window updates in frames per second. For Legacy of the Dragonborn textures use 30, for everything else use a higher limit for a smoother PiP.");
			int[] array2 = new int[4];
			array2[0] = 1;
			this.FPSLimit_Limiter.Value = new decimal(array2);
			this.FPSLimit_Limiter.ValueChanged += this.FPSLimit_Limiter_ValueChanged;
			this.DisableAltTabFullscreen_Checkbox.AutoSize = true;
			this.DisableAltTabFullscreen_Checkbox.Location = new Point(14, 72);
			this.DisableAltTabFullscreen_Checkbox.Name = "DisableAltTabFullscreen_Checkbox";
			this.DisableAltTabFullscreen_Checkbox.Size = new Size(158, 17);
			this.DisableAltTabFullscreen_Checkbox.TabIndex = 52;
			this.DisableAltTabFullscreen_Checkbox.Text = "Disable Fullscreen Alt+Tab";
			this.ToolTipHover.SetToolTip(this.DisableAltTabFullscreen_Checkbox, "This will disable Alt+Tab in Fullscreen mode by creating borders around PiP.\r\n\r\nNote: Fullscreen Mode will not remove borders for this to work. This is the checkbox to disable Alt+Tab.");
			this.DisableAltTabFullscreen_Checkbox.UseVisualStyleBackColor = true;
			this.DisableAltTabFullscreen_Checkbox.CheckedChanged += this.DisableAltTabFullscreen_Checkbox_CheckedChanged;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(199, 341);
			base.ControlBox = false;
			base.Controls.Add(this.DisableAltTabFullscreen_Checkbox);
			base.Controls.Add(this.FPSLimit_Limiter);
			base.Controls.Add(this.FPSLimit_Label);
			base.Controls.Add(this.FSBorderColor_Preview);
			base.Controls.Add(this.FSBorderColor_Checkbox);
			base.Controls.Add(this.BorderColor_Preview);
			base.Controls.Add(this.BorderColor_Checkbox);
			base.Controls.Add(this.PipSettingsLabel);
			base.Controls.Add(this.PipMode_Dropdown);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "ModOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "QuickPIP - Mod Options";
			this.Load += this.OptionsForm3_Load;
			((ISupportInitialize)this.BorderColor_Preview).EndInit();
			((ISupportInitialize)this.FSBorderColor_Preview).EndInit();
			((ISupportInitialize)this.FPSLimit_Limiter).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private MainForm host;

		private MainForm3 ownerForm;

		/// <summary>
		/// This flag is true while code sets the controls, so their change handlers skip
		/// ApplyState.
		/// </summary>
		private bool updating;

		/// <summary>
		/// This is a managed copy of the native struct. Handlers edit it in place, and ApplyState
		/// sends the whole copy back.
		/// </summary>
		private OptionsForm3.DeviceState state;

		private IContainer components = null;

		private ComboBox PipMode_Dropdown;

		private Label PipSettingsLabel;

		private CheckBox BorderColor_Checkbox;

		private PictureBox BorderColor_Preview;

		private PictureBox FSBorderColor_Preview;

		private CheckBox FSBorderColor_Checkbox;

		private Label FPSLimit_Label;

		private NumericUpDown FPSLimit_Limiter;

		private ToolTip ToolTipHover;

		private CheckBox DisableAltTabFullscreen_Checkbox;

		private uint objectId;

		private enum EffectMode : byte
		{
			Mode0,
			Mode1,
			Mode2,
			Mode3,
			Mode4,
			Mode5,
			Mode6,
			Mode7
		}

		/// <summary>
		/// Field order and sizes must match the native struct, because Marshal copies it byte for
		/// byte in both directions.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
		public struct DeviceState
		{
			/// <summary>
			/// The low 24 bits hold RGB, and a zero high byte marks the colour as active.
			/// </summary>
			public uint RGBFScolor;

			public uint RGBBcolor;

			public byte FSMethod;

			public byte iPIPFPSLimit;

			public byte Toggles;

			public byte AltTab;
		}
	}
}
