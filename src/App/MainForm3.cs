/*
 * An MDI container form that shows a vertical stack of child panels for one native display object,
 * chosen by handle. ShowDisplayObject fetches the object through DispObjApi and copies it into
 * dispObjParam. If the handle is unchanged, it only refreshes the open panels. Otherwise
 * ShowObjectPanels closes every panel, reopens the inventory panel, and opens the others according
 * to dispObjLoaded and dispObjParam.Visible. Each panel is placed below the previous one, and the
 * form is then sized to fit. Activating the form refreshes the inventory panel's change points.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace App
{
	public class MainForm3 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Outer form size set by ShowObjectPanels and assigned to Width and Height; it includes
        /// the border and title extras, so it is not the client area.
        /// </summary>
        public int clientWidth;
        public int clientHeight;
        /// <summary>
        /// Managed copy of the native display object; it is reset to a default struct when the
        /// fetch fails, so fields from the previous object cannot drive the layout.
        /// </summary>
        NativeSettings.DispObjApi.DispObjParam dispObjParam;
        /// <summary>
        /// Set only in ShowDisplayObject; it gates every panel except the inventory panel.
        /// </summary>
        bool dispObjLoaded;
        MainForm host;
        /// <summary>
        /// Child panels are kept across calls and rebuilt when null or disposed, because closing a
        /// shown MDI child disposes it.
        /// </summary>
        InventoryForm inventoryForm;
        ValueEditorForm valueEditorForm;
        DeviceSettingsForm deviceSettingsForm;
        OptionsForm3 optionsForm;
        SettingsForm settingsForm;

        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Starts at a table value; ShowDisplayObject compares each new handle against it to decide
		/// whether a reload is needed.
		/// </summary>
		private UInt32 currentHandle = (UInt32)ConstantTable.GetInt32(31044);

        /// <summary>
        /// The host is passed on to the child panels and supplies ScaleHeight and ScaleWidth for
        /// sizing.
        /// </summary>
        public MainForm3(MainForm host)
		{
            this.host = host;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Loads the object for handle and rebuilds the panel stack, unless the handle matches the
        /// one already shown.
        /// </summary>
        public void ShowDisplayObject(UInt32 handle)
        {
            // Same handle: the native object is not fetched again and the layout is kept; open
            // panels only reload their data.
            if (handle == this.currentHandle)
            {
                RefreshObjectPanels();
                return;
            }
            // The handle is stored before the fetch, so a failed fetch still becomes the current
            // handle and a repeat call with it takes the refresh path.
            this.currentHandle = handle;

            // dispObjLoaded gets a default here and is overwritten only on the success branch.
            this.dispObjLoaded = (ConstantTable.GetInt32(30872) != 0);
            IntPtr ptrToDispObj = NativeSettings.DispObjApi.DispObjGet(this.currentHandle);

            // The returned pointer is compared with a table value that marks failure; the last
            // message is shown unless the handle equals another table value.
            if (ptrToDispObj == (IntPtr)ConstantTable.GetInt32(30876))
            {
                if ((int)this.currentHandle != ConstantTable.GetInt32(30880))
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
                this.dispObjParam = new NativeSettings.DispObjApi.DispObjParam();
            }
            else
            {
                // PtrToStructure copies the native data into a managed struct, so later changes on
                // the native side are not seen until the next fetch.
                this.dispObjParam = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(
                    ptrToDispObj, typeof(NativeSettings.DispObjApi.DispObjParam));
                this.dispObjLoaded = (ConstantTable.GetInt32(30884) != 0);
            }
            ShowObjectPanels();
        }

        /// <summary>
        /// Reloads only panels that exist, are not disposed and are visible; it never opens or
        /// closes panels, so the set chosen by the last ShowObjectPanels stays.
        /// </summary>
        public void RefreshObjectPanels()
        {
            if ((null != this.inventoryForm) && (!this.inventoryForm.IsDisposed) && this.inventoryForm.Visible)
            {
                this.inventoryForm.ShowObject(this.currentHandle);
            }
            if ((null != this.valueEditorForm) && (!this.valueEditorForm.IsDisposed) && this.valueEditorForm.Visible)
            {
                this.valueEditorForm.SelectDisplayObject(this.currentHandle);
            }
            if ((null != this.deviceSettingsForm) && (!this.deviceSettingsForm.IsDisposed) && this.deviceSettingsForm.Visible)
            {
                this.deviceSettingsForm.LoadObject(this.currentHandle);
            }
            if ((null != this.optionsForm) && (!this.optionsForm.IsDisposed) && this.optionsForm.Visible)
            {
                this.optionsForm.LoadPipOptions(this.currentHandle);
            }
            if ((null != this.settingsForm) && (!this.settingsForm.IsDisposed) && this.settingsForm.Visible)
            {
                this.settingsForm.LoadTextStyle(this.currentHandle);
            }
        }

        /// <summary>
        /// Closes every panel, then reopens them top to bottom in a fixed order (inventory,
        /// options, settings, value editor, device settings), stacking them with currentHeightElem.
        /// It finally sizes the form from the stacked height.
        /// </summary>
        void ShowObjectPanels()
        {
            // Redraw stays suspended until ResumeRedraw at the end, so the closing and reopening
            // are not painted step by step.
            AppStartup.NativeWindow.SuspendRedraw(this);

            // Closing first means the creation checks below build fresh instances for every panel
            // that is shown again.
            if ((null != this.inventoryForm) && (!this.inventoryForm.IsDisposed))
            {
                this.inventoryForm.Close();
            }
            if ((null != this.optionsForm) && (!this.optionsForm.IsDisposed))
            {
                this.optionsForm.Close();
            }
            if ((null != this.settingsForm) && (!this.settingsForm.IsDisposed))
            {
                this.settingsForm.Close();
            }
            if ((null != this.valueEditorForm) && (!this.valueEditorForm.IsDisposed))
            {
                this.valueEditorForm.Close();
            }
            if ((null != this.deviceSettingsForm) && (!this.deviceSettingsForm.IsDisposed))
            {
                this.deviceSettingsForm.Close();
            }

            // Border and title sizes, measured as outer size minus client size, are added back
            // when the form is resized.
            int horizontalFormExtra = this.Width - this.ClientSize.Width;
            int verticalFormExtra = this.Height - this.ClientSize.Height;
            // Running top offset for the next panel; it starts at a table value and grows by each
            // shown panel's height.
            int currentHeightElem = ConstantTable.GetInt32(30888);

            this.LayoutMdi((MdiLayout)ConstantTable.GetInt32(30892));

            // The inventory panel is shown for every object, even when dispObjLoaded is false.
            if ((null == this.inventoryForm) || (this.inventoryForm.IsDisposed))
            {
                this.inventoryForm = new InventoryForm(host, this);
            }
            inventoryForm.MdiParent = this;
            inventoryForm.Left = ConstantTable.GetInt32(30896);
            inventoryForm.Top = currentHeightElem;
            inventoryForm.ShowObject(currentHandle);
            inventoryForm.Show();
            // If FormHeight is below the table threshold, the shown Height is used instead. For
            // example, an inventory panel 200 high then moves the offset from its start value to
            // start + 200.
            if (inventoryForm.FormHeight < ConstantTable.GetInt32(30900))
            {
                inventoryForm.FormHeight = inventoryForm.Height;
            }
            currentHeightElem += inventoryForm.FormHeight;

            // The options panel appears only for one table value of Visible; otherwise any open
            // instance is closed.
            if (this.dispObjLoaded &&
                (this.dispObjParam.Visible == ConstantTable.GetInt32(30904)))
            {
                if ((null == this.optionsForm) || (this.optionsForm.IsDisposed))
                {
                    this.optionsForm = new OptionsForm3(host, this);
                }

                optionsForm.MdiParent = this;
                optionsForm.Left = ConstantTable.GetInt32(30908);
                optionsForm.Top = currentHeightElem;
                optionsForm.LoadPipOptions(currentHandle);
                optionsForm.Show();
                currentHeightElem += optionsForm.Height;
            }
            else if ((null != this.optionsForm) && (!this.optionsForm.IsDisposed))
            {
                this.optionsForm.Close();
            }

            // The settings panel appears when Visible matches any of five table values.
            if (this.dispObjLoaded &&
                ((this.dispObjParam.Visible == ConstantTable.GetInt32(30912))
                || (this.dispObjParam.Visible == ConstantTable.GetInt32(30916))
                || (this.dispObjParam.Visible == ConstantTable.GetInt32(30920))
                || (this.dispObjParam.Visible == ConstantTable.GetInt32(30924))
                || (this.dispObjParam.Visible == ConstantTable.GetInt32(30928))))
            {
                if ((null == this.settingsForm) || (this.settingsForm.IsDisposed))
                {
                    this.settingsForm = new SettingsForm(host, this);
                }

                settingsForm.MdiParent = this;
                settingsForm.Left = ConstantTable.GetInt32(30932);
                settingsForm.Top = currentHeightElem;
                settingsForm.LoadTextStyle(currentHandle);
                settingsForm.Show();
                // Same fallback as the inventory panel: a FormHeight below the threshold is
                // replaced by the real Height before stacking.
                if (settingsForm.FormHeight < ConstantTable.GetInt32(30936))
                {
                    settingsForm.FormHeight = settingsForm.Height;
                }
                currentHeightElem += settingsForm.FormHeight;
            }
            else if ((null != this.settingsForm) && (!this.settingsForm.IsDisposed))
            {
                this.settingsForm.Close();
            }

            // The value editor appears for every Visible value except one table value.
            if (this.dispObjLoaded &&
                (this.dispObjParam.Visible != ConstantTable.GetInt32(30940)))
            {
                if ((null == this.valueEditorForm) || (this.valueEditorForm.IsDisposed))
                {
                    this.valueEditorForm = new ValueEditorForm(host);
                }

                valueEditorForm.MdiParent = this;
                valueEditorForm.Left = ConstantTable.GetInt32(30944);
                valueEditorForm.Top = currentHeightElem;
                valueEditorForm.SelectDisplayObject(currentHandle);
                valueEditorForm.Show();
                currentHeightElem += valueEditorForm.Height;
            }
            else if ((null != this.valueEditorForm) && (!this.valueEditorForm.IsDisposed))
            {
                this.valueEditorForm.Close();
            }

            // The device settings panel appears for either of two table values of Visible.
            if (this.dispObjLoaded &&
                ((this.dispObjParam.Visible == ConstantTable.GetInt32(30948))
                || (this.dispObjParam.Visible == ConstantTable.GetInt32(30952))))
            {
                if ((null == this.deviceSettingsForm) || (this.deviceSettingsForm.IsDisposed))
                {
                    this.deviceSettingsForm = new DeviceSettingsForm(host);
                }

                deviceSettingsForm.MdiParent = this;
                deviceSettingsForm.Left = ConstantTable.GetInt32(30956);
                deviceSettingsForm.Top = currentHeightElem;
                deviceSettingsForm.LoadObject(currentHandle);
                deviceSettingsForm.Show();
                currentHeightElem += deviceSettingsForm.Height;
            }
            else if ((null != this.deviceSettingsForm) && (!this.deviceSettingsForm.IsDisposed))
            {
                this.deviceSettingsForm.Close();
            }

            // Height is the stacked panels plus the vertical border extra plus a host-scaled
            // margin.
            this.clientHeight = currentHeightElem + verticalFormExtra
                + host.ScaleHeight(ConstantTable.GetInt32(30960));
            System.Drawing.Rectangle workingArea = System.Windows.Forms.Screen.GetWorkingArea(this);

            // If that exceeds the screen working area minus a scaled margin, the height is clamped
            // and a scaled amount is added to the width.
            if (this.clientHeight > (workingArea.Height
                - host.ScaleHeight(ConstantTable.GetInt32(30964))))
            {
                this.clientHeight = workingArea.Height
                    - host.ScaleHeight(ConstantTable.GetInt32(30968));
                horizontalFormExtra += host.ScaleWidth(ConstantTable.GetInt32(30972));
            }

            // Width follows the inventory panel only; the other panels do not widen the form.
            this.clientWidth = inventoryForm.Width
                + horizontalFormExtra + host.ScaleWidth(ConstantTable.GetInt32(30976));

            this.Height = clientHeight;
            this.Width = clientWidth;

            AppStartup.NativeWindow.ResumeRedraw(this);
        }

        /// <summary>
        /// Change points are refreshed only when the inventory panel exists, is not disposed and is
        /// visible; the flag passed comes from a table value.
        /// </summary>
        void MainForm3_Activated(Object sender, System.EventArgs e)
        {
            if (inventoryForm != null) {
               if (!inventoryForm.IsDisposed)
               {
                  if (inventoryForm.Visible)
                  {
                     inventoryForm.RefreshChangePoints(ConstantTable.GetInt32(30980) != 0);
                  }
               }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; the child panels are not disposed by
            // this method.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "QuickPIP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "QuickPIP";
            this.Activated += new System.EventHandler(this.MainForm3_Activated);
            this.Load += new System.EventHandler(this.MainForm3_Load);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Empty Load handler; layout happens only through ShowDisplayObject.
        /// </summary>
        private void MainForm3_Load(object sender, EventArgs e)
        {
        }
	}
}
