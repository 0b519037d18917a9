/*
 * Hosts a native timeline view that draws into a picture box, and drives it from scroll bars, zoom
 * buttons, mouse and keys. The view state is the top row (firstRow), the horizontal time
 * (timePosition), the zoom, and the selected object and item; every change to them is sent on
 * through TimelineViewSetPosition or TimelineViewSetSelection. The host calls InitializeDialog
 * once the form exists; after that, resize, scroll, wheel and click handlers keep the native view
 * and the scroll bars in step. Add, edit, shift and remove actions first stop the preview and then
 * change the project, mostly after setting an undo point, and finish by moving the host playhead
 * and refreshing its preview. The inUpdate flag marks stretches where this code sets control
 * values itself; the scroll, zoom and checkbox handlers that check it do nothing while it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.ComponentModel;

namespace App
{
    /// <summary>
    /// Keeps its view state in fields and reads its defaults, sizes and thresholds from
    /// ConstantTable, so those numbers are not visible in this code.
    /// </summary>
    public class ImageViewerForm : Form
    {
        /// <summary>
        /// Set while this code changes scroll bars, the checkbox or the wheel-driven row. Handlers
        /// that check it return at once, so they neither write settings back nor send a second
        /// position while it is set.
        /// </summary>
        private bool inUpdate;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox timelinePictureBox;
        private System.Windows.Forms.VScrollBar vScrollBar;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.Button zoomInButton;
        private System.Windows.Forms.Button zoomOutButton;
        private System.Windows.Forms.Button resetZoomButton;
        private System.Windows.Forms.ToolTip buttonToolTip;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.ToolTip infoToolTip;
        private System.Windows.Forms.CheckBox showInfoCheckBox;
        private System.Windows.Forms.ContextMenuStrip timelineContextMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.Button shiftButton;
        private System.Windows.Forms.ToolStripMenuItem shiftMenuItem;

        #region Constructors
        /// <summary>
        /// The main form. It supplies the playhead time, preview refresh, object selection and
        /// editing, input dialogs and DPI scaling used throughout.
        /// </summary>
        private MainForm host;
        /// <summary>
        /// Time at the view's horizontal position, on the same scale as ProjectGetLength.
        /// UpdateHorizontalScroll and hScrollBar_Scroll map it to and from hScrollBar in proportion
        /// to that length.
        /// </summary>
        private float timePosition;
        /// <summary>
        /// Index of the top visible row. It mirrors vScrollBar.Value and is sent with every
        /// TimelineViewSetPosition call.
        /// </summary>
        private uint firstRow;
        /// <summary>
        /// Zoom factor passed to the native view. resetZoomButton_Click derives it from the project
        /// length, and the zoom buttons scale it by ConstantTable factors with no bounds applied
        /// here.
        /// </summary>
        private float zoom;
        /// <summary>
        /// Selected display object, filled by reference from the TimelineViewFindXY hit test. Add,
        /// edit, shift and remove show an error box instead of acting when it equals their
        /// ConstantTable check value.
        /// </summary>
        private uint selectedObject;
        /// <summary>
        /// Index of the selected item within selectedObject. Like the object id, it is filled by
        /// the hit test and pushed to the view with TimelineViewSetSelection.
        /// </summary>
        private uint selectedItem;
        /// <summary>
        /// Last pointer position in picture-box coordinates. ShowInfoToolTip reads these fields
        /// rather than taking arguments.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Position where the tooltip was last shown. Plain mouse moves that land on the same spot
        /// do not rebuild the tooltip.
        /// </summary>
        private int lastTipX;
        private int lastTipY;

        /// <summary>
        /// Sets the view fields to ConstantTable defaults, builds the controls, then turns on
        /// double buffering. InitializeDialog later replaces these defaults.
        /// </summary>
        public ImageViewerForm(MainForm mainForm)
        {
            firstRow = (uint)ConstantTable.GetInt(4588);
            zoom = ConstantTable.GetFloat(4592);
            selectedObject = (uint)ConstantTable.GetInt(4596);
            selectedItem = (uint)ConstantTable.GetInt(4600);
            host = mainForm;
            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // Wheel events reach the form, not the picture box. They are routed through the form's
            // mouse-move handler, which treats a nonzero Delta as a row scroll.
            MouseWheel += new MouseEventHandler(ImageViewerForm_MouseMove);
            timelinePictureBox.MouseHover += 
                new EventHandler(timelinePictureBox_MouseHover);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Must run after the picture box has a handle, because TimelineViewInit binds the native
        /// view to that handle at the box's pixel size. Order matters: init, selection, scroll
        /// ranges, then resetZoomButton_Click, which replaces zoom and timePosition and sends the
        /// final position.
        /// </summary>
        public void InitializeDialog()
        {
            // Held for the whole method, so that setting showInfoCheckBox below does not fire the
            // handler that writes the setting back.
            inUpdate = true;
            int maximumY =
                NativeSettings.TimelineViewApi.
                TimelineViewInit(timelinePictureBox.Handle,
                (uint)timelinePictureBox.Width,
                (uint)timelinePictureBox.Height);
            UpdateSelection();
            timePosition = host.PlayheadTime;
            firstRow = (uint)ConstantTable.GetInt(3556);
            zoom = ConstantTable.GetFloat(3560);
            int maximumScrollValue =
                (int)NativeSettings.TimelineViewApi.
                TimelineViewGetMaxY();
            // If Maximum were set below Minimum, the scroll bar would move its Minimum as well;
            // raising the maximum to Minimum keeps the range anchored.
            if (vScrollBar.Minimum > maximumScrollValue)
            { maximumScrollValue = vScrollBar.Minimum; }
            // Value is set while the old Maximum still applies, and only then is Maximum widened
            // to the native view's row count.
            vScrollBar.Value = (int)firstRow;
            vScrollBar.Maximum = maximumScrollValue;
            UpdateHorizontalScroll();
            resetZoomButton_Click(null, EventArgs.Empty);
            // Reads the persisted integer for the info checkbox, with a ConstantTable default. The
            // box is checked only when the value is above the ConstantTable threshold.
            if (AppStartup.ReadIntSetting(
                StringTable.GetString(10096), ConstantTable.GetInt(3564)) > ConstantTable.GetInt(3568))
            { showInfoCheckBox.Checked = true; }
            else
            { showInfoCheckBox.Checked = false; }
            inUpdate = false;
        }

        /// <summary>
        /// Resets the selection to ConstantTable values and tells the native view, so the view's
        /// highlight matches the fields.
        /// </summary>
        public void UpdateSelection()
        {
            selectedObject = (uint)ConstantTable.GetInt(3584);
            selectedItem = (uint)ConstantTable.GetInt(3588);
            NativeSettings.TimelineViewApi.
                TimelineViewSetSelection(selectedObject,
                selectedItem);
        }

        /// <summary>
        /// Re-reads the native row count after the content changes. The caller's inUpdate state is
        /// saved and restored, so a call from inside a guarded stretch stays guarded.
        /// </summary>
        public void ResetScrollRange()
        {
            bool saveInUpdate = inUpdate;
            inUpdate = true;
            int maximumScrollValue =
                (int)NativeSettings.TimelineViewApi.
                TimelineViewGetMaxY();
            if (vScrollBar.Minimum > maximumScrollValue)
            { maximumScrollValue = vScrollBar.Minimum; }
            // Example: Value 30 and a new maximum of 20 give Value 20 and firstRow 20, and the
            // view is repositioned so the top row is still valid before Maximum shrinks.
            if (vScrollBar.Value > maximumScrollValue)
            {
                vScrollBar.Value = maximumScrollValue;
                firstRow = (uint)vScrollBar.Value;
                NativeSettings.TimelineViewApi.
                    TimelineViewSetPosition(timePosition, 
                    firstRow, zoom);
            }
            vScrollBar.Maximum = maximumScrollValue;
            UpdateHorizontalScroll();
            inUpdate = saveInUpdate;
            // Redraws once at the end, after the range and the position have both settled.
            NativeSettings.TimelineViewApi.
                TimelineViewRefresh((uint)ConstantTable.GetInt(3596));
        }

        /// <summary>
        /// Sets hScrollBar to timePosition's share of the project length. For example, length 120,
        /// time 30 and Maximum 1000 give 250. When the length is not above the ConstantTable
        /// threshold, a fixed ConstantTable value is used instead.
        /// </summary>
        private void UpdateHorizontalScroll()
        {
            float zmax =
                NativeSettings.ProjectApi.
                ProjectGetLength((uint)ConstantTable.GetInt(3600));
            int newHScrollValue;
            if (zmax > ConstantTable.GetFloat(3604))
            { newHScrollValue = (int)((timePosition / zmax) * hScrollBar.Maximum); }
            else 
            { newHScrollValue = ConstantTable.GetInt(3608); }
            // Assigning a Value outside Minimum..Maximum throws, so the result is clamped, for
            // example when timePosition lies beyond a shortened project.
            if (newHScrollValue < hScrollBar.Minimum)
            { newHScrollValue = hScrollBar.Minimum; }
            else
            if (newHScrollValue > hScrollBar.Maximum)
            { newHScrollValue = hScrollBar.Maximum; }
            hScrollBar.Value = newHScrollValue;
        }

        private void ImageViewerForm_Load(object sender, System.EventArgs e)
        {
            // A scroll bar can only be dragged up to Maximum − LargeChange + 1, so Maximum is
            // derived from LargeChange with ConstantTable offsets, which sets the range the user
            // can reach.
            hScrollBar.Maximum =
                hScrollBar.LargeChange - ConstantTable.GetInt(3612) + ConstantTable.GetInt(3616);
        }

        private void ImageViewerForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the help file named in StringTable. Setting Cancel stops Windows Forms from
            // entering its help-cursor mode after the click.
            AppStartup.OpenFile(
                StringTable.GetString(10127));
            e.Cancel = true;
        }

        private void timelinePictureBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The picture box shows nothing itself; each paint asks the native view to redraw into
            // its handle.
            NativeSettings.TimelineViewApi.
                TimelineViewRefresh((uint)ConstantTable.GetInt(3620));
        }

        private void ImageViewerForm_Resize(object sender, System.EventArgs e)
        {
            // The picture box fills the client area minus a DPI-scaled margin and the vertical
            // bar's width. Its height leaves room for the button row above, a scaled gap and the
            // horizontal bar below.
            timelinePictureBox.Width = this.ClientRectangle.Width -
                (host.ScaleWidth(ConstantTable.GetInt(3624)) +
                vScrollBar.Width);
            timelinePictureBox.Height = this.ClientRectangle.Height -
                (zoomInButton.Top + zoomInButton.Height +
                host.ScaleHeight(ConstantTable.GetInt(3628)) +
                hScrollBar.Height);
            // Keeps the settings button right-aligned with the picture box, and the two scroll
            // bars flush against its right and bottom edges.
            settingsButton.Left = timelinePictureBox.Left +
                timelinePictureBox.Width - settingsButton.Width;
            vScrollBar.Top = timelinePictureBox.Top;
            vScrollBar.Height = timelinePictureBox.Height;
            vScrollBar.Left = timelinePictureBox.Left +
                timelinePictureBox.Width;
            hScrollBar.Top = timelinePictureBox.Top +
                timelinePictureBox.Height;
            hScrollBar.Left = timelinePictureBox.Left;
            hScrollBar.Width = timelinePictureBox.Width;
            // Re-initialises the native view at the new pixel size, then sends the stored row,
            // time and zoom so the view shows the same place after the resize.
            int maximumY =
                NativeSettings.TimelineViewApi.
                TimelineViewInit(timelinePictureBox.Handle,
                (uint)timelinePictureBox.Width,
                (uint)timelinePictureBox.Height);
            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition, 
                firstRow, zoom);
        }

        private void vScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (inUpdate) { return; }
            // The scroll bar value is the top row index directly, so it is stored and sent
            // unchanged.
            firstRow = (uint)e.NewValue;

            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition, 
                firstRow, zoom);
        }

        private void hScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (inUpdate) { return; }
            float zmax =
                NativeSettings.ProjectApi.
                ProjectGetLength((uint)ConstantTable.GetInt(3632));
            // Inverse of UpdateHorizontalScroll. For example, value 250 of Maximum 1000 with
            // length 120 gives time 30. The result is then kept between a ConstantTable floor and
            // the project length.
            timePosition =
                ((float)e.NewValue / (float)hScrollBar.Maximum) * zmax;
            if (timePosition < ConstantTable.GetFloat(3636)) { timePosition = ConstantTable.GetFloat(3640); }
            else
            if (timePosition > zmax) { timePosition = zmax; }
            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition, 
                firstRow, zoom);
        }

        private void zoomInButton_Click(object sender, System.EventArgs e)
        {
            if (inUpdate) { return; }
            // Each click multiplies the zoom by a ConstantTable factor; zoomOutButton_Click
            // divides by one. Repeated clicks compound, and there is no limit here.
            zoom *= ConstantTable.GetFloat(3644);
            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition,
                firstRow, zoom);
        }

        private void zoomOutButton_Click(object sender, System.EventArgs e)
        {
            if (inUpdate) { return; }
            zoom /= ConstantTable.GetFloat(3648);
            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition,
                firstRow, zoom);
        }

        /// <summary>
        /// Sets zoom to a ConstantTable value divided by the project length, so a project twice as
        /// long gets half the zoom, and a length not above the threshold gets a fixed zoom. Also
        /// moves to the start time from ConstantTable; InitializeDialog and settingsButton_Click
        /// reuse it.
        /// </summary>
        private void resetZoomButton_Click(object sender, System.EventArgs e)
        {
            float zmax =
                NativeSettings.ProjectApi.
                ProjectGetLength((uint)ConstantTable.GetInt(3652));
            if (zmax > ConstantTable.GetFloat(3656))
            { zoom = ConstantTable.GetFloat(3660) / zmax; }
            else 
            { zoom = ConstantTable.GetFloat(3664); }
            // The horizontal bar is moved under the inUpdate guard so scroll handlers ignore this
            // change, and the caller's flag is restored afterwards.
            bool saveInUpdate = inUpdate;
            inUpdate = true;
            timePosition = ConstantTable.GetFloat(3672);
            UpdateHorizontalScroll();
            inUpdate = saveInUpdate;
            NativeSettings.TimelineViewApi.
                TimelineViewSetPosition(timePosition,
                firstRow, zoom);
        }

        /// <summary>
        /// Receives real moves from the picture box, and both moves and wheel turns forwarded from
        /// the form. A nonzero Delta scrolls rows; then the position is converted to picture-box
        /// coordinates and the info tooltip is updated.
        /// </summary>
        private void timelinePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            int mouse_x = e.X;
            int mouse_y = e.Y;
            if (e.Delta != 0)
            {
                // inUpdate blocks re-entry while Value is changed. The row steps by a
                // ConstantTable amount in a direction chosen by comparing Delta with a
                // ConstantTable value, and steps only while firstRow is strictly inside the scroll
                // bar's range.
                if (!inUpdate)
                {
                    inUpdate = true;
                    if (e.Delta < ConstantTable.GetInt(3680))
                    {
                        if (firstRow <
                            vScrollBar.Maximum)
                        { firstRow += (uint)ConstantTable.GetInt(3684); }
                    }
                    else
                    {
                        if (firstRow >
                            vScrollBar.Minimum)
                        { firstRow -= (uint)ConstantTable.GetInt(3688); }
                    }
                    vScrollBar.Value = (int)firstRow;
                    inUpdate = false;
                    NativeSettings.TimelineViewApi.
                        TimelineViewSetPosition(timePosition,
                        firstRow, zoom);
                }
            }
            // Events from the picture box already use its coordinates. Events forwarded from the
            // form are offset by the box's position, and points outside the box hide the tooltip
            // and stop here.
            if (
                sender != timelinePictureBox
            )
            {
                mouse_x -= timelinePictureBox.Left;
                mouse_y -= timelinePictureBox.Top;
                if (mouse_x < ConstantTable.GetInt(3696) || mouse_y < ConstantTable.GetInt(3700) ||
                    mouse_x >= timelinePictureBox.Width ||
                    mouse_y >= timelinePictureBox.Height)
                {
                    if (infoToolTip.Active)
                    { 
                        infoToolTip.Hide(timelinePictureBox);
                        infoToolTip.Active = false;
                    }
                    return;
                }
            }
            mouseX = mouse_x;
            mouseY = mouse_y;
            // The tooltip is rebuilt when the pointer moved or the wheel turned, since scrolling
            // changes what lies under an unmoved pointer.
            if (mouse_x != lastTipX ||
                mouse_y != lastTipY ||
                e.Delta != 0)
            { ShowInfoToolTip(); }
        }

        /// <summary>
        /// Hit-tests the click with the native view, which fills the selection and the clicked time
        /// by reference. A result below the ConstantTable threshold clears the selection to
        /// ConstantTable values.
        /// </summary>
        private void timelinePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            float clickTime = ConstantTable.GetFloat(3708);
            if (NativeSettings.TimelineViewApi.
                TimelineViewFindXY((uint)e.X,
                (uint)e.Y, ref selectedObject,
                ref selectedItem, ref clickTime
                ) < ConstantTable.GetInt(3712))
            {
                selectedObject = (uint)ConstantTable.GetInt(3716);
                selectedItem = (uint)ConstantTable.GetInt(3720);
                NativeSettings.TimelineViewApi.
                    TimelineViewSetSelection(selectedObject,
                    selectedItem);
            }
            else
            {
                NativeSettings.TimelineViewApi.
                    TimelineViewSetSelection(selectedObject,
                    selectedItem);
                // A clicked time at or above the threshold moves the host playhead there, clamped
                // to the project length. The preview is stopped first and then refreshed at the
                // new time.
                if (clickTime >= ConstantTable.GetFloat(3724))
                {
                    float zmax =
                        NativeSettings.ProjectApi.
                        ProjectGetLength((uint)ConstantTable.GetInt(3728));
                    if (clickTime > zmax)
                    { clickTime = zmax; }

                    NativeSettings.MainPreviewApi.MainPreviewStop();
                    host.PlayheadTime = clickTime;
                    host.RefreshPreview();
                }
                // A hit on an object selects it in the host as well, and Select() then brings
                // focus back to this form.
                if ((int)selectedObject != ConstantTable.GetInt(3732))
                {
                    host.
                        SelectDisplayObject(selectedObject);
                    Select();
                }
            }
        }

        private void timelinePictureBox_Click(object sender, EventArgs e)
        { return; }

        private void timelinePictureBox_DoubleClick(object sender, System.EventArgs e)
        {
            // Opens the host's editor for the selected object. openMenuItem_Click reuses this
            // handler.
            if ((int)selectedObject != ConstantTable.GetInt(3736))
            {
                host.EditDisplayObject(null, EventArgs.Empty);
            }
        }

        private void timelinePictureBox_MouseHover(object sender, System.EventArgs e)
        { return; }

        /// <summary>
        /// Builds the multi-line info text for the point under the pointer. It hides the tooltip
        /// and returns when the checkbox is off or the hit test at mouseX/mouseY fails.
        /// </summary>
        private void ShowInfoToolTip()
        {
            float cursor_time = ConstantTable.GetFloat(3740);
            uint object_id = (uint)ConstantTable.GetInt(3744);
            uint item_index = (uint)ConstantTable.GetInt(3748);
            if (!showInfoCheckBox.Checked ||
                NativeSettings.TimelineViewApi.
                TimelineViewFindXY((uint)mouseX,
                (uint)mouseY, ref object_id, ref item_index, ref cursor_time)
                < ConstantTable.GetInt(3752))
            {
                if (infoToolTip.Active)
                {
                    infoToolTip.Hide(timelinePictureBox);
                    infoToolTip.Active = ConstantTable.GetInt(3756) != 0;
                }
                return;
            }
            // The first line gives the time under the cursor; object details are appended only
            // when an object was hit.
            string tooltip_text = string.Concat(
                StringTable.GetString(10172),
                NativeSettings.TimeConvertApi.TimeSecondsToString(cursor_time),
                StringTable.GetString(7733));
            if ((int)object_id != ConstantTable.GetInt(3760))
            {
                float item_start =
                    NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetStart(object_id, item_index);
                string item_start_text =
                    NativeSettings.TimeConvertApi.TimeSecondsToString(item_start);
                uint next_index;
                // One ConstantTable item index is given its own next index from ConstantTable; any
                // other index steps forward by a ConstantTable increment.
                if ((int)item_index == ConstantTable.GetInt(3764))
                { next_index = (uint)ConstantTable.GetInt(3768); }
                else
                { next_index = item_index + (uint)ConstantTable.GetInt(3772); }
                float item_end;
                string item_end_text;
                // When there is no next item, the item runs to the project end and its end text is
                // a fixed StringTable label instead of a time. Either way the length is end minus
                // start.
                if (next_index >= NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetCount(object_id))
                {
                    item_end =
                        NativeSettings.ProjectApi.
                        ProjectGetLength((uint)ConstantTable.GetInt(3776));
                    item_end_text = StringTable.GetString(7756);
                }
                else
                {
                    item_end =
                        NativeSettings.TimelineDispObjApi.
                        TimelineDispObjGetStart(object_id, next_index);
                    item_end_text =
                        NativeSettings.TimeConvertApi.TimeSecondsToString(item_end);
                }
                float item_length = item_end - item_start;
                uint input_id =
                    NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetInput(object_id, item_index);
                string input_name = "";
                uint input_kind = (uint)ConstantTable.GetInt(3780);
                string input_kind_name = "";
                float input_offset = ConstantTable.GetFloat(3784);
                // Input details are filled only when the item has an input. input_kind indexes
                // InputKindNames, so it must lie within that array.
                if ((int)input_id != ConstantTable.GetInt(3788))
                {
                    input_name = NativeSettings.InputApi.InputGetName(input_id);
                    input_kind = NativeSettings.InputApi.InputGetType(input_id);
                    input_kind_name = NativeSettings.InputApi.InputKindNames[input_kind];
                    input_offset = NativeSettings.InputApi.InputGetOffset(input_id);
                }
                uint object_type =
                    NativeSettings.DispObjApi.DispObjGetType(object_id);
                string object_type_description =
                    NativeSettings.DispObjApi.GetTypeDescription(object_type);
                tooltip_text = string.Concat(tooltip_text,
                    StringTable.GetString(10185),
                    NativeSettings.DispObjApi.DispObjGetName(object_id),
                    StringTable.GetString(7733));
                // Array size and slot indices come from ConstantTable; Concat joins the slots in
                // index order into the start and end line.
                string[] time_parts = new string[ConstantTable.GetInt(3792)];
                time_parts[ConstantTable.GetInt(3796)] = tooltip_text;
                time_parts[ConstantTable.GetInt(3800)] = StringTable.GetString(10198);
                time_parts[ConstantTable.GetInt(3804)] = item_start_text;
                time_parts[ConstantTable.GetInt(3808)] = StringTable.GetString(10217);
                time_parts[ConstantTable.GetInt(3812)] = item_end_text;
                time_parts[ConstantTable.GetInt(3816)] = StringTable.GetString(7733);
                tooltip_text = string.Concat(time_parts);
                tooltip_text = string.Concat(tooltip_text,
                    StringTable.GetString(10224),
                    NativeSettings.TimeConvertApi.TimeSecondsToString(item_length),
                    StringTable.GetString(7733));
                tooltip_text = string.Concat(tooltip_text,
                    StringTable.GetString(10241),
                    object_type_description,
                    StringTable.GetString(7733));
                // A zero input kind adds no input line. The input offset line is added only when
                // the offset is above the ConstantTable threshold.
                if (input_kind != 0u)
                {
                    string[] input_parts = new string[ConstantTable.GetInt(3820)];
                    input_parts[ConstantTable.GetInt(3824)] = tooltip_text;
                    input_parts[ConstantTable.GetInt(3828)] = input_kind_name;
                    input_parts[ConstantTable.GetInt(3832)] = StringTable.GetString(10268);
                    input_parts[ConstantTable.GetInt(3836)] = input_name;
                    input_parts[ConstantTable.GetInt(3840)] = StringTable.GetString(7733);
                    tooltip_text = string.Concat(input_parts);
                    if (input_offset > ConstantTable.GetFloat(3844))
                    {
                        tooltip_text = string.Concat(tooltip_text,
                            StringTable.GetString(10285),
                            NativeSettings.TimeConvertApi.TimeSecondsToString(input_offset),
                            StringTable.GetString(7733));
                    }
                }
            }
            // Records where the tip was shown, for the check in timelinePictureBox_MouseMove.
            lastTipX = mouseX;
            lastTipY = mouseY;
            infoToolTip.UseAnimation = ConstantTable.GetInt(3848) != 0;
            infoToolTip.UseFading = ConstantTable.GetInt(3852) != 0;
            infoToolTip.ShowAlways = ConstantTable.GetInt(3856) != 0;
            infoToolTip.Active = ConstantTable.GetInt(3860) != 0;
            // Shows the tip beside the pointer, offset right by a DPI-scaled ConstantTable
            // distance, in picture-box coordinates.
            infoToolTip.Show(tooltip_text, timelinePictureBox, 
                mouseX + host.ScaleWidth(ConstantTable.GetInt(3864)),
                mouseY);
        }

        private void ImageViewerForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards with the form as sender, which makes the handler translate the point into
            // picture-box coordinates.
            timelinePictureBox_MouseMove(sender, e);
        }

        /// <summary>
        /// Zoom and the horizontal mapping both depend on the project length, so a length changed
        /// by the settings dialog triggers a zoom reset and a return to the start.
        /// </summary>
        private void settingsButton_Click(object sender, System.EventArgs e)
        {
            float savedLength = NativeSettings.ProjectApi.ProjectGetLength((uint)ConstantTable.GetInt(3868));
            host.ProjectSettings(null, EventArgs.Empty);
            if (savedLength != NativeSettings.ProjectApi.ProjectGetLength((uint)ConstantTable.GetInt(3872)))
            { resetZoomButton_Click(null, EventArgs.Empty); }
        }

        private void addButton_Click(object sender, System.EventArgs e)
        {
            // When selectedObject equals this ConstantTable value, the user gets an error box and
            // nothing changes.
            if ((int)selectedObject == ConstantTable.GetInt(3876))
            {
                System.Windows.Forms.DialogResult attemptResult =
                    System.Windows.Forms.MessageBox.Show(
                        StringTable.GetString(10318), 
                        host.AppTitle,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                NativeSettings.MainPreviewApi.MainPreviewStop();
                System.Windows.Forms.DialogResult attemptResult = System.Windows.Forms.DialogResult.OK;
                bool cancelled = ConstantTable.GetInt(3888) != 0;
                // Asks for a time prefilled with the playhead. The dialog sets the cancelled flag
                // by reference; the flag starts from ConstantTable.
                string enterValueString = host.ShowInputDialog(
                    StringTable.GetString(10435),
                    StringTable.GetString(10589),
                    StringTable.GetString(10630),
                    NativeSettings.TimeConvertApi.
                    TimeSecondsToString(host.PlayheadTime),
                    (InputDialog.InputKind)ConstantTable.GetInt(3892), ref cancelled);
                if (cancelled) { return; }
                float requestedTime = NativeSettings.TimeConvertApi.TimeStringToSeconds(enterValueString);
                // Rejects a time at or before the start of the ConstantTable-indexed item of the
                // selected object.
                if (requestedTime <= NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetStart(selectedObject, (uint)ConstantTable.GetInt(3896)))
                {
                    attemptResult = System.Windows.Forms.MessageBox.Show(
                        StringTable.GetString(10669),
                        StringTable.GetString(10589),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                host.IsDirty = true;
                // The undo point is set before TimelineDispObjAdd, so undo returns to the project
                // as it was before the add.
                NativeSettings.ProjectApi.ProjectSetUndoPoint();
                uint newItem =
                    NativeSettings.TimelineDispObjApi.
                    TimelineDispObjAdd(selectedObject,
                    requestedTime);
                // Shows the last native message whatever the result. A returned index equal to the
                // ConstantTable failure value then stops before the selection changes.
                NativeSettings.MessageApi.MessageDisplayLast();
                if ((int)newItem == ConstantTable.GetInt(3912)) { return; }
                // The new item is selected, the playhead jumps to its start, and the host editor
                // opens on it.
                selectedItem = newItem;
                NativeSettings.TimelineViewApi.
                    TimelineViewSetSelection(selectedObject, selectedItem);
                host.PlayheadTime =
                    NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetStart(selectedObject, selectedItem);
                host.RefreshPreview();
                host.SelectDisplayObject(selectedObject);
                if ((int)selectedObject != ConstantTable.GetInt(3916))
                {
                    host.EditDisplayObject(
                        null, EventArgs.Empty);
                }
                Select();
            }
        }

        private void editButton_Click(object sender, System.EventArgs e)
        {
            if ((int)selectedObject == ConstantTable.GetInt(3920))
            {
                System.Windows.Forms.DialogResult attemptResult =
                    System.Windows.Forms.MessageBox.Show(
                        StringTable.GetString(10799), 
                        host.AppTitle,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                NativeSettings.MainPreviewApi.MainPreviewStop();
                // Dirty flag and undo point are set before the dialog opens, so they happen even
                // when it is cancelled.
                host.IsDirty = true;
                NativeSettings.ProjectApi.ProjectSetUndoPoint();
                FlagSelectionDialog dlg = new FlagSelectionDialog();
                // AddOwnedForm ties the modal dialog to this form while it is shown.
                this.AddOwnedForm(dlg);
                dlg.Configure(selectedObject,
                    selectedItem);
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (dlg.TimeChanged)
                    {
                        // If the time change overwrote change points, the selection is cleared to
                        // ConstantTable values. Otherwise the view is redrawn and the playhead
                        // follows the item's new start.
                        if (dlg.ChangePointsOverwritten)
                        {
                            selectedObject = (uint)ConstantTable.GetInt(3940);
                            selectedItem = (uint)ConstantTable.GetInt(3944);
                            NativeSettings.TimelineViewApi.
                                TimelineViewSetSelection(selectedObject,
                                selectedItem);
                        }
                        else
                        {
                            NativeSettings.TimelineViewApi.
                                TimelineViewRefresh((uint)ConstantTable.GetInt(3948));
                            host.PlayheadTime =
                                NativeSettings.TimelineDispObjApi.
                                TimelineDispObjGetStart(selectedObject,
                                selectedItem);
                        }
                    }
                    host.RefreshPreview();
                    host.SelectDisplayObject(selectedObject);
                    Select();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here on every path.
                dlg.Dispose();
            }
        }

        private void shiftButton_Click(object sender, System.EventArgs e)
        {
            if ((int)selectedObject == ConstantTable.GetInt(3952))
            {
                System.Windows.Forms.MessageBox.Show(
                    StringTable.GetString(10318), 
                    host.AppTitle,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                NativeSettings.MainPreviewApi.MainPreviewStop();
                bool cancelled = ConstantTable.GetInt(3964) != 0;
                string enterValueString = host.ShowInputDialog(
                    StringTable.GetString(10933),
                    StringTable.GetString(11279),
                    StringTable.GetString(11326),
                    StringTable.GetString(11355),
                    (InputDialog.InputKind)ConstantTable.GetInt(3968), ref cancelled);
                if (cancelled) { return; }
                // The shift amount in seconds comes from the dialog text. Only shifts below the
                // ConstantTable threshold are checked against limits.
                float shiftSeconds = NativeSettings.TimeConvertApi.TimeStringToSeconds(enterValueString);
                if (shiftSeconds < ConstantTable.GetFloat(3972))
                {
                    float shiftedStart = NativeSettings.TimelineDispObjApi.
                        TimelineDispObjGetStart(selectedObject, selectedItem) + shiftSeconds;
                    uint previousItem = (uint)ConstantTable.GetInt(3976);
                    // The previous index is computed only when selectedItem is above a
                    // ConstantTable value; this keeps the unsigned subtraction from wrapping
                    // around.
                    if (selectedItem > (uint)ConstantTable.GetInt(3980)) { previousItem = selectedItem - (uint)ConstantTable.GetInt(3984); }
                    float previousStart =
                        NativeSettings.TimelineDispObjApi.
                        TimelineDispObjGetStart(selectedObject, previousItem);
                    // A shift is refused when the new start falls below the ConstantTable floor,
                    // or when it reaches the previous item's start, except for the
                    // ConstantTable-excluded item index.
                    if (shiftedStart < ConstantTable.GetFloat(3988))
                    {
                        System.Windows.Forms.DialogResult result2 = System.Windows.Forms.MessageBox.Show(
                            StringTable.GetString(11362), 
                            StringTable.GetString(11279),
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    else if (((int)selectedItem != ConstantTable.GetInt(4000)) && 
                        (shiftedStart <= previousStart))
                    {
                        System.Windows.Forms.DialogResult result2 = System.Windows.Forms.MessageBox.Show(
                            StringTable.GetString(11485), 
                            StringTable.GetString(11279),
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                host.IsDirty = true;
                NativeSettings.ProjectApi.ProjectSetUndoPoint();
                // A nonzero result from the shift shows the native side's last message, but the
                // playhead still moves to the item's resulting start.
                if (NativeSettings.TimelineDispObjApi.
                    TimelineDispObjShift(selectedObject,
                    selectedItem, shiftSeconds) != 0)
                { NativeSettings.MessageApi.MessageDisplayLast(); }
                host.PlayheadTime =
                    NativeSettings.TimelineDispObjApi.
                    TimelineDispObjGetStart(selectedObject, selectedItem);
                host.RefreshPreview();
                host.SelectDisplayObject(selectedObject);
                Select();
            }
        }

        private void removeButton_Click(object sender, System.EventArgs e)
        {
            if ((int)selectedObject == ConstantTable.GetInt(4016))
            {
                System.Windows.Forms.DialogResult attemptResult =
                    System.Windows.Forms.MessageBox.Show(
                        StringTable.GetString(10799),
                        host.AppTitle,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                NativeSettings.MainPreviewApi.MainPreviewStop();
                System.Windows.Forms.DialogResult attemptResult;
                // When selectedItem equals this ConstantTable value, the whole object is removed
                // after confirmation and the host's object list is refreshed. Otherwise only the
                // item is removed.
                if ((int)selectedItem == ConstantTable.GetInt(4028))
                {
                    attemptResult = System.Windows.Forms.MessageBox.Show(
                        string.Concat(
                        StringTable.GetString(11627),
                        NativeSettings.DispObjApi.
                        DispObjGetName(selectedObject),
                        StringTable.GetString(11789)),
                        StringTable.GetString(11840), 
                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question);
                    if ((int)attemptResult != (int)System.Windows.Forms.DialogResult.OK)
                    { return; }
                    host.IsDirty = true;
                    NativeSettings.ProjectApi.ProjectSetUndoPoint();
                    if (NativeSettings.DispObjApi.DispObjRemove(
                        selectedObject, (uint)ConstantTable.GetInt(4048)) != 0)
                    { NativeSettings.MessageApi.MessageDisplayLast(); }
                    host.RefreshObjectList(
                        (uint)ConstantTable.GetInt(4052));
                    selectedObject = (uint)ConstantTable.GetInt(4056);
                    selectedItem = (uint)ConstantTable.GetInt(4060);
                }
                else
                {
                    attemptResult = System.Windows.Forms.MessageBox.Show(
                        string.Concat(
                        StringTable.GetString(11885),
                        NativeSettings.DispObjApi.
                        DispObjGetName(selectedObject),
                        StringTable.GetString(11902)),
                        StringTable.GetString(12038), 
                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question);
                    if ((int)attemptResult != (int)System.Windows.Forms.DialogResult.OK)
                    { return; }
                    host.IsDirty = true;
                    NativeSettings.ProjectApi.ProjectSetUndoPoint();
                    if (NativeSettings.TimelineDispObjApi.
                        TimelineDispObjRemove(
                        selectedObject, selectedItem) != 0)
                    { NativeSettings.MessageApi.MessageDisplayLast(); }
                    // After an item is removed, the selection moves to the previous item. Item 0
                    // is handled separately, since decrementing an unsigned zero would wrap
                    // around.
                    if (selectedItem == 0u)
                    { selectedItem = (uint)ConstantTable.GetInt(4080); }
                    else
                    { selectedItem -= (uint)ConstantTable.GetInt(4084); }
                }
                // Sends the changed selection to the view, then updates the host preview and
                // selection.
                NativeSettings.TimelineViewApi.
                    TimelineViewSetSelection(selectedObject, selectedItem);
                host.RefreshPreview();
                host.SelectDisplayObject(selectedObject);
                Select();
            }
        }

        /// <summary>
        /// Attached to the form, the scroll bars and most buttons, so the keys work wherever focus
        /// is. Key codes from ConstantTable map to remove, edit (two keys) and a view refresh.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ConstantTable.GetInt(4088))
            { removeButton_Click(sender, EventArgs.Empty); }
            else if ((int)e.KeyCode == ConstantTable.GetInt(4092) ||
                (int)e.KeyCode == ConstantTable.GetInt(4096))
            { editButton_Click(sender, EventArgs.Empty); }
            else if((int)e.KeyCode == ConstantTable.GetInt(4100))
            {
                NativeSettings.TimelineViewApi.TimelineViewRefresh((uint)ConstantTable.GetInt(4104));
            }
        }

        private void showInfoCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Skipped while InitializeDialog loads the saved state, so loading the setting does
            // not write it back.
            if (inUpdate) { return; }
            if (showInfoCheckBox.Checked)
            {
                AppStartup.WriteIntSetting(
                    StringTable.GetString(10096), ConstantTable.GetInt(4108));
            }
            else
            {
                AppStartup.WriteIntSetting(
                    StringTable.GetString(10096), ConstantTable.GetInt(4112));
                // Turning the info off also hides any tooltip already showing.
                if (infoToolTip.Active)
                {
                    infoToolTip.Hide(timelinePictureBox);
                    infoToolTip.Active = false;
                }
            }
        }

        /// <summary>
        /// The context-menu items reuse the button handlers, so menu and buttons behave the same.
        /// </summary>
        private void addMenuItem_Click(object sender, System.EventArgs e)
        {
            addButton_Click(sender, e);
        }

        private void editMenuItem_Click(object sender, System.EventArgs e)
        {
            editButton_Click(sender, e);
        }

        private void shiftMenuItem_Click(object sender, System.EventArgs e)
        {
            shiftButton_Click(sender, e);
        }

        /// <summary>
        /// Open from the context menu behaves like a double-click on the timeline.
        /// </summary>
        private void openMenuItem_Click(object sender, System.EventArgs e)
        {
            timelinePictureBox_DoubleClick(sender, e);
        }

        private void removeMenuItem_Click(object sender, System.EventArgs e)
        {
            removeButton_Click(sender, e);
        }

        #region Protected methods
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The context menu and both tooltips were created inside components, so disposing the
            // container releases them with the form.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timelinePictureBox = new System.Windows.Forms.PictureBox();
            this.timelineContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.zoomInButton = new System.Windows.Forms.Button();
            this.zoomOutButton = new System.Windows.Forms.Button();
            this.resetZoomButton = new System.Windows.Forms.Button();
            this.buttonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.settingsButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.showInfoCheckBox = new System.Windows.Forms.CheckBox();
            this.infoToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.shiftButton = new System.Windows.Forms.Button();
            this.shiftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.timelinePictureBox)).BeginInit();
            this.timelineContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // timelinePictureBox
            // 
            this.timelinePictureBox.BackColor = System.Drawing.Color.Black;
            this.timelinePictureBox.ContextMenuStrip = this.timelineContextMenu;
            this.timelinePictureBox.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4120), ConstantTable.GetInt(4124));
            this.timelinePictureBox.Name = StringTable.GetString(12087);
            this.timelinePictureBox.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4128), ConstantTable.GetInt(4132));
            this.timelinePictureBox.TabIndex = ConstantTable.GetInt(4136);
            this.timelinePictureBox.TabStop = ConstantTable.GetInt(4140) != 0;
            this.timelinePictureBox.Click += new System.EventHandler(this.timelinePictureBox_Click);
            this.timelinePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.timelinePictureBox_Paint);
            this.timelinePictureBox.DoubleClick += new System.EventHandler(this.timelinePictureBox_DoubleClick);
            this.timelinePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timelinePictureBox_MouseDown);
            this.timelinePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.timelinePictureBox_MouseMove);
            //
            // timelineContextMenu
            // 
            this.timelineContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMenuItem,
            this.editMenuItem,
            this.shiftMenuItem,
            this.openMenuItem,
            this.menuSeparator,
            this.removeMenuItem});
            this.timelineContextMenu.Name = StringTable.GetString(12110);
            this.timelineContextMenu.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4172), ConstantTable.GetInt(4176));
            // 
            // addMenuItem
            // 
            this.addMenuItem.Name = StringTable.GetString(12131); 
            this.addMenuItem.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4180), ConstantTable.GetInt(4184));
            this.addMenuItem.Text = StringTable.GetString(12158);
            this.addMenuItem.Click += new System.EventHandler(this.addMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = StringTable.GetString(12165); 
            this.editMenuItem.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4188), ConstantTable.GetInt(4192));
            this.editMenuItem.Text = StringTable.GetString(1823);
            this.editMenuItem.Click += new System.EventHandler(this.editMenuItem_Click);
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = StringTable.GetString(12194); 
            this.openMenuItem.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4196), ConstantTable.GetInt(4200));
            this.openMenuItem.Text = StringTable.GetString(12235);
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = StringTable.GetString(12256); 
            this.menuSeparator.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4204), ConstantTable.GetInt(4208));
            // 
            // removeMenuItem
            // 
            this.removeMenuItem.Name = StringTable.GetString(12295); 
            this.removeMenuItem.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4212), ConstantTable.GetInt(4216));
            this.removeMenuItem.Text = StringTable.GetString(12328);
            this.removeMenuItem.Click += new System.EventHandler(this.removeMenuItem_Click);
            // 
            // vScrollBar
            // 
            this.vScrollBar.LargeChange = ConstantTable.GetInt(4220);
            this.vScrollBar.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4224), ConstantTable.GetInt(4228));
            this.vScrollBar.Maximum = ConstantTable.GetInt(4232);
            this.vScrollBar.Minimum = ConstantTable.GetInt(4236);
            this.vScrollBar.Name = StringTable.GetString(12341);
            this.vScrollBar.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4240), ConstantTable.GetInt(4244));
            this.vScrollBar.TabIndex = ConstantTable.GetInt(4248);
            this.vScrollBar.Value = ConstantTable.GetInt(4252);
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
            this.vScrollBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // hScrollBar
            // 
            this.hScrollBar.LargeChange = ConstantTable.GetInt(4256);
            this.hScrollBar.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4260), ConstantTable.GetInt(4264));
            this.hScrollBar.Maximum = ConstantTable.GetInt(4268);
            this.hScrollBar.Name = StringTable.GetString(12364);
            this.hScrollBar.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4272), ConstantTable.GetInt(4276));
            this.hScrollBar.SmallChange = ConstantTable.GetInt(4280);
            this.hScrollBar.TabIndex = ConstantTable.GetInt(4284);
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            this.hScrollBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // zoomInButton
            // 
            this.zoomInButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4288), ConstantTable.GetInt(4292));
            this.zoomInButton.Name = StringTable.GetString(12393);
            this.zoomInButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4296), ConstantTable.GetInt(4300));
            this.zoomInButton.TabIndex = ConstantTable.GetInt(4304);
            this.zoomInButton.Text = StringTable.GetString(12412);
            this.buttonToolTip.SetToolTip(this.zoomInButton, StringTable.GetString(12427));
            this.zoomInButton.UseVisualStyleBackColor = ConstantTable.GetInt(4308) != 0;
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            this.zoomInButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4312), ConstantTable.GetInt(4316));
            this.zoomOutButton.Name = StringTable.GetString(12508);
            this.zoomOutButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4320), ConstantTable.GetInt(4324));
            this.zoomOutButton.TabIndex = ConstantTable.GetInt(4328);
            this.zoomOutButton.Text = StringTable.GetString(12529);
            this.buttonToolTip.SetToolTip(this.zoomOutButton, StringTable.GetString(12546));
            this.zoomOutButton.UseVisualStyleBackColor = ConstantTable.GetInt(4332) != 0;
            this.zoomOutButton.Click += new System.EventHandler(this.zoomOutButton_Click);
            this.zoomOutButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // resetZoomButton
            // 
            this.resetZoomButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4336), ConstantTable.GetInt(4340));
            this.resetZoomButton.Name = StringTable.GetString(12625);
            this.resetZoomButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4344), ConstantTable.GetInt(4348));
            this.resetZoomButton.TabIndex = ConstantTable.GetInt(4352);
            this.resetZoomButton.Text = StringTable.GetString(12650);
            this.buttonToolTip.SetToolTip(this.resetZoomButton, StringTable.GetString(12671));
            this.resetZoomButton.UseVisualStyleBackColor = ConstantTable.GetInt(4356) != 0;
            this.resetZoomButton.Click += new System.EventHandler(this.resetZoomButton_Click);
            this.resetZoomButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4360), ConstantTable.GetInt(4364));
            this.settingsButton.Name = StringTable.GetString(12766);
            this.settingsButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4368), ConstantTable.GetInt(4372));
            this.settingsButton.TabIndex = ConstantTable.GetInt(4376);
            this.settingsButton.Text = StringTable.GetString(12799);
            this.buttonToolTip.SetToolTip(this.settingsButton, StringTable.GetString(12836));
            this.settingsButton.UseVisualStyleBackColor = ConstantTable.GetInt(4380) != 0;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            this.settingsButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4384), ConstantTable.GetInt(4388));
            this.addButton.Name = StringTable.GetString(12895);
            this.addButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4392), ConstantTable.GetInt(4396));
            this.addButton.TabIndex = ConstantTable.GetInt(4400);
            this.addButton.Text = StringTable.GetString(12158);
            this.buttonToolTip.SetToolTip(this.addButton, StringTable.GetString(12922));
            this.addButton.UseVisualStyleBackColor = ConstantTable.GetInt(4404) != 0;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            this.addButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4408), ConstantTable.GetInt(4412));
            this.editButton.Name = StringTable.GetString(12981);
            this.editButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4416), ConstantTable.GetInt(4420));
            this.editButton.TabIndex = ConstantTable.GetInt(4424);
            this.editButton.Text = StringTable.GetString(1823);
            this.buttonToolTip.SetToolTip(this.editButton, StringTable.GetString(13010));
            this.editButton.UseVisualStyleBackColor = ConstantTable.GetInt(4428) != 0;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            this.editButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4432), ConstantTable.GetInt(4436));
            this.removeButton.Name = StringTable.GetString(13137);
            this.removeButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4440), ConstantTable.GetInt(4444));
            this.removeButton.TabIndex = ConstantTable.GetInt(4448);
            this.removeButton.Text = StringTable.GetString(12328);
            this.buttonToolTip.SetToolTip(this.removeButton, StringTable.GetString(13170));
            this.removeButton.UseVisualStyleBackColor = ConstantTable.GetInt(4452) != 0;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            this.removeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            //
            // showInfoCheckBox
            // 
            this.showInfoCheckBox.AutoSize = ConstantTable.GetInt(4456) != 0;
            this.showInfoCheckBox.Checked = ConstantTable.GetInt(4460) != 0;
            this.showInfoCheckBox.CheckState = ((System.Windows.Forms.CheckState)(ConstantTable.GetInt(4464)));
            this.showInfoCheckBox.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4468), ConstantTable.GetInt(4472));
            this.showInfoCheckBox.Name = StringTable.GetString(13243);
            this.showInfoCheckBox.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4476), ConstantTable.GetInt(4480));
            this.showInfoCheckBox.TabIndex = ConstantTable.GetInt(4484);
            this.showInfoCheckBox.Text = StringTable.GetString(13272);
            this.buttonToolTip.SetToolTip(this.showInfoCheckBox, StringTable.GetString(13303));
            this.showInfoCheckBox.UseVisualStyleBackColor = ConstantTable.GetInt(4488) != 0;
            this.showInfoCheckBox.CheckedChanged += new System.EventHandler(this.showInfoCheckBox_CheckedChanged);
            //
            // infoToolTip
            // 
            this.infoToolTip.Active = ConstantTable.GetInt(4492) != 0;
            // 
            // shiftButton
            // 
            this.shiftButton.Location = new System.Drawing.Point(
                ConstantTable.GetInt(4496), ConstantTable.GetInt(4500));
            this.shiftButton.Name = StringTable.GetString(13418);
            this.shiftButton.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4504), ConstantTable.GetInt(4508));
            this.shiftButton.TabIndex = ConstantTable.GetInt(4512);
            this.shiftButton.Text = StringTable.GetString(13449);
            this.buttonToolTip.SetToolTip(this.shiftButton, StringTable.GetString(13460));
            this.shiftButton.UseVisualStyleBackColor = ConstantTable.GetInt(4516) != 0;
            this.shiftButton.Click += new System.EventHandler(this.shiftButton_Click);

            // 
            // shiftMenuItem
            // 
            this.shiftMenuItem.Name = StringTable.GetString(13612);
            this.shiftMenuItem.Size = new System.Drawing.Size(
                ConstantTable.GetInt(4520), ConstantTable.GetInt(4524)); 
            this.shiftMenuItem.Text = StringTable.GetString(13449);
            this.shiftMenuItem.Click += new System.EventHandler(this.shiftMenuItem_Click);
            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(
                ConstantTable.GetFloat(4528), ConstantTable.GetFloat(4532));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(ConstantTable.GetInt(4536)));
            this.ClientSize = new System.Drawing.Size(
                ConstantTable.GetInt(4540), ConstantTable.GetInt(4544));
            this.Controls.Add(this.shiftButton);
            this.Controls.Add(this.showInfoCheckBox);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.resetZoomButton);
            this.Controls.Add(this.zoomOutButton);
            this.Controls.Add(this.zoomInButton);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.timelinePictureBox);
            this.HelpButton = ConstantTable.GetInt(4548) != 0;
            this.MaximizeBox = ConstantTable.GetInt(4552) != 0;
            this.MinimizeBox = ConstantTable.GetInt(4556) != 0;
            this.MinimumSize = new System.Drawing.Size(
                ConstantTable.GetInt(4560), ConstantTable.GetInt(4564));
            this.Name = StringTable.GetString(13643);
            this.ShowIcon = ConstantTable.GetInt(4568) != 0;
            this.ShowInTaskbar = ConstantTable.GetInt(4572) != 0;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(ConstantTable.GetInt(4576)));
            this.Text = StringTable.GetString(13666);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ImageViewerForm_HelpButtonClicked);
            this.Load += new System.EventHandler(this.ImageViewerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ImageViewerForm_MouseMove);
            this.Resize += new System.EventHandler(this.ImageViewerForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.timelinePictureBox)).EndInit();
            this.timelineContextMenu.ResumeLayout(ConstantTable.GetInt(4580) != 0);
            this.ResumeLayout(ConstantTable.GetInt(4584) != 0);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
