/*
 * Lists the level-1 native inputs in a drop-down and adds a display object for the chosen one.
 * LoadInputs fills the list and sets inputIndex. Changing the selection updates inputIndex, and
 * UpdateButtons then enables the buttons that suit that input's type. A button click calls
 * DispObjAdd, stores the id in newObjectId for the caller to read and closes the form. If the form
 * closes without a click, newObjectId keeps the 0 that LoadInputs set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App
{
	public class ProcessPickerForm : System.Windows.Forms.Form
	{
		private MainForm host;
		/// <summary>
		/// Set during LoadInputs so that selection changes made while filling the list don't
		/// overwrite inputIndex through InputFind.
		/// </summary>
		private bool loading;
		private System.ComponentModel.IContainer components;
		public uint newObjectId = 0;
		public byte inputIndex = 0;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Button audioButton;
		private System.Windows.Forms.Button videoButton;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.ComboBox inputComboBox;

		public ProcessPickerForm(MainForm mainForm)
		{
			//
			// Required for Windows Form Designer support
			//
			this.host = mainForm;
			InitializeComponent();
		}

		public void LoadInputs(byte preselectedInput)
		{
			loading = true;
			newObjectId = 0;
			inputIndex = preselectedInput;
			inputComboBox.Items.Clear();
			// "None" comes first so the closing SelectedItem assignment has a match even when the
			// preselected input isn't listed.
			inputComboBox.Items.Add ("None");
			
			string selectedName = "None";
			uint index;
			for (index = 0; index < NativeSettings.InputApi.InputCount(); index++)
			{
				IntPtr pointer = NativeSettings.InputApi.InputGetMain (index);
				if (pointer != IntPtr.Zero)
				{
					NativeSettings.InputApi.InputInfo info = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(pointer, typeof(NativeSettings.InputApi.InputInfo));
					string name = NativeSettings.ReadNullTerminated (info.Name);
					// Only level-1 inputs are shown, so list position differs from native index;
					// matching uses the native index, e.g. preselected 3 selects input 3's name.
					if (info.Level == 1)
					{
						inputComboBox.Items.Add (name);
						if (index==inputIndex) selectedName = name;
					}
				}
			}		
			inputComboBox.SelectedItem = selectedName;
			UpdateButtons();
			loading = false;
		}

		private void UpdateButtons()
		{
			uint type;
			// The special input gets a fixed type rather than being queried from the input API.
			if (inputIndex==NativeSettings.DispObjApi.SpecialInput)
				type = NativeSettings.DispObjApi.SpecialInputType;
			else
				type = NativeSettings.InputApi.InputGetType (inputIndex);
			
			groupBox.Enabled = false;
			// Type 0 and the five unsupported types disable the whole group, and the button states
			// are left as they were.
			if (type != 0 &&
				type != NativeSettings.ObjectType.Unsupported1 &&
				type != NativeSettings.ObjectType.Unsupported2 &&
				type != NativeSettings.ObjectType.Unsupported3 &&
				type != NativeSettings.ObjectType.Unsupported4 &&
				type != NativeSettings.ObjectType.Unsupported5)
					{				
				groupBox.Enabled = true;
				// Audio is offered only for Primary inputs and Video only for the two Secondary
				// types.
				if (type == NativeSettings.ObjectType.Primary) 
					audioButton.Enabled = true;
				else
					audioButton.Enabled = false;
				
				if (type == NativeSettings.ObjectType.Secondary1 ||
					type == NativeSettings.ObjectType.Secondary2)
					videoButton.Enabled = true;		
				else
					videoButton.Enabled = false;
			}
		}

		private void Form_Load(System.Object sender, System.EventArgs e)
		{
		}
	
		private void Form_HelpButtonClicked(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			MessageBox.Show("Sorry, no help is available for this dialog.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Cancelling stops the form from entering its default help mode after the message.
			e.Cancel = true;
		}
	
		private void InputComboBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if (loading) return;
			if (inputComboBox.SelectedItem != null)
				inputIndex = (byte)NativeSettings.InputApi.InputFind(inputComboBox.SelectedItem.ToString());
			else
				inputIndex = 0;
			
			UpdateButtons();
		}

		private void VideoButton_Click(System.Object sender, System.EventArgs e)
		{
			newObjectId = NativeSettings.DispObjApi.DispObjAdd (NativeSettings.ObjectType.SecondaryObject,inputIndex);
			
			// Shows the last native message, which reports on the add just attempted, before the
			// form closes.
			NativeSettings.MessageApi.MessageDisplayLast();

			Close();
		}

		private void AudioButton_Click(System.Object sender, System.EventArgs e)
		{			
			newObjectId = NativeSettings.DispObjApi.DispObjAdd (NativeSettings.ObjectType.PrimaryObject,inputIndex);
			
			NativeSettings.MessageApi.MessageDisplayLast();

			Close();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessPickerForm));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.audioButton = new System.Windows.Forms.Button();
			this.videoButton = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.titleLabel = new System.Windows.Forms.Label();
			this.inputComboBox = new System.Windows.Forms.ComboBox();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("cbc3997799b19a8fdd467f3ecb49ff936.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.White;
			this.imageList.Images.SetKeyName(0, "ce3ae3126a0d11b6369fdef267ddb0033.bmp");
			this.imageList.Images.SetKeyName(1, "ca0263aab9c130fd3655af12d9d986fa8.bmp");
			this.imageList.Images.SetKeyName(2, "c91a36907a953d5fb41c8404fbc1ccd06.bmp");
			this.imageList.Images.SetKeyName(3, "ce328a56d50c234f835ff569ce69967a9.bmp");
			this.imageList.Images.SetKeyName(4, "c5320e483c8a66ec7896f42d8ce7c097f.bmp");
			this.imageList.Images.SetKeyName(5, "c170c0ce183b640d60897b2391b8ab58b.bmp");
			this.imageList.Images.SetKeyName(6, "c5c0fd04c229f98ba35301db51c7e8a8c.bmp");
			this.imageList.Images.SetKeyName(7, "ccbc4475c71d3969e6c0f8fd4f778a850.bmp");
			this.imageList.Images.SetKeyName(8, "c399df30da299f3539f528cd750ca2ac0.bmp");
			this.imageList.Images.SetKeyName(9, "ce4f70ada01ee83d2310e467eb3a55e47.bmp");
			this.imageList.Images.SetKeyName(10, "cbfeafb78a018e87438a2f938f982c273.bmp");
			this.imageList.Images.SetKeyName(11, "cf595c23db64d7bf0e031468145f9af17.bmp");
			this.imageList.Images.SetKeyName(12, "cdb0da16384acdfcb4cc05f2a15b7d1ff.bmp");
			this.imageList.Images.SetKeyName(13, "ce27f31a00a7a6cbb7d7f80cc21e74cc6.bmp");
			this.imageList.Images.SetKeyName(14, "c5f8c9dbe2aefc1e42f9765e755d3e08f.bmp");
			this.imageList.Images.SetKeyName(15, "c81f791ab428236b4e62bbe519af54159.bmp");
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.audioButton);
			this.groupBox.Controls.Add(this.videoButton);
			this.groupBox.Location = new System.Drawing.Point(16, 79);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(121, 76);
			this.groupBox.TabIndex = 18;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Object";
			// 
			// audioButton
			// 
			this.audioButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.audioButton.ImageKey = "ca0263aab9c130fd3655af12d9d986fa8.bmp";
			this.audioButton.ImageList = this.imageList;
			this.audioButton.Location = new System.Drawing.Point(16, 24);
			this.audioButton.Name = "audioButton";
			this.audioButton.Size = new System.Drawing.Size(40, 40);
			this.audioButton.TabIndex = 5;
			this.audioButton.Text = "Audio";
			this.audioButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolTip.SetToolTip(this.audioButton, "Add an audio object for the input");
			this.audioButton.UseVisualStyleBackColor = false;
			this.audioButton.Click += new System.EventHandler(this.AudioButton_Click);
			// 
			// videoButton
			// 
			this.videoButton.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.videoButton.ImageKey = "ce3ae3126a0d11b6369fdef267ddb0033.bmp";
			this.videoButton.ImageList = this.imageList;
			this.videoButton.Location = new System.Drawing.Point(64, 24);
			this.videoButton.Name = "videoButton";
			this.videoButton.Size = new System.Drawing.Size(40, 40);
			this.videoButton.TabIndex = 4;
			this.videoButton.Text = "Video";
			this.videoButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolTip.SetToolTip(this.videoButton, "Add a picture-in-picture video object for the input");
			this.videoButton.UseVisualStyleBackColor = false;
			this.videoButton.Click += new System.EventHandler(this.VideoButton_Click);
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(8, 8);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(129, 17);
			this.titleLabel.TabIndex = 16;
			this.titleLabel.Text = "Add an object for";
			// 
			// inputComboBox
			// 
			this.inputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.inputComboBox.FormattingEnabled = true;
			this.inputComboBox.Location = new System.Drawing.Point(8, 48);
			this.inputComboBox.Name = "inputComboBox";
			this.inputComboBox.Size = new System.Drawing.Size(128, 21);
			this.inputComboBox.TabIndex = 19;
			this.inputComboBox.SelectedIndexChanged += new System.EventHandler(this.InputComboBox_SelectedIndexChanged);
			// 
			// bcWindowAbout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(144, 167);
			this.Controls.Add(this.inputComboBox);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.groupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "bcWindowAbout";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Display Object";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form_HelpButtonClicked);
			this.Load += new System.EventHandler(this.Form_Load);
			this.groupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
