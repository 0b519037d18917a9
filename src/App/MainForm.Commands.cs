/*
 * Carries out the main form's menu and toolbar commands by calling the NativeSettings APIs and
 * then bringing the window back in line. Commands that change the project mostly run in the same
 * order: take one undo point, find inputs or display objects through the text shown in their list,
 * make the native changes, then refresh the list, set IsDirty and call UpdateTitle. Commands that
 * need a selection show a StringTable message and stop when nothing is selected. The view option
 * handlers all call ApplyControlValues, except while RefreshCounter is above zero.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Moves each selected input one place up, except inputs already packed at the top of the
        /// list. One undo point is taken before the loop, so the whole batch of moves shares it.
        /// </summary>
        void MoveSelectedInputsUp(object sender, EventArgs e)
        {
            if (InputList.SelectedItems.Count < 1)
            {
                DialogResult result = MessageBox.Show(StringTable.Get(58777), AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return;
            }
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            uint inputId;
            // top is the lowest index a selected item could still move into. With selected indices
            // 0, 1 and 3, index 0 matches and top becomes 1, index 1 matches and top becomes 2,
            // and only index 3 moves, to index 2.
            int top = 0;
            foreach (ListViewItem item in InputList.SelectedItems)
            {
                // A selected item at top cannot move up without swapping past another selected
                // item, so it stays and the free slot moves one place down.
                if (item.Index == top)
                {
                    top += 1;
                    continue;
                }
                // The native input is found by the item's displayed text, so the list text must
                // match the input's name.
                inputId = NativeSettings.InputApi.InputFind(item.Text);
                int orderResult = NativeSettings.InputApi.InputChangeOrder(inputId, -1);
            }
            RefreshInputList(1);
            IsDirty = true;
            UpdateTitle();
        }
        /// <summary>
        /// Mirror of MoveSelectedInputsUp. It walks the selection from its last entry backwards so
        /// inputs packed at the end stay where they are.
        /// </summary>
        void MoveSelectedInputsDown(object sender, EventArgs e)
        {
            if (InputList.SelectedItems.Count < 1)
            {
                DialogResult result = MessageBox.Show(StringTable.Get(58777), AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return;
            }
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            // bottom is the highest index a selected item can still move into. With 6 items and
            // selected indices 3, 4 and 5, indices 5 and 4 match bottom and stay, and index 3
            // moves down to 4.
            int bottom = InputList.Items.Count - 1;
            for (int index = InputList.SelectedItems.Count - 1; index >= 0; index -= 1)
            {
                if (InputList.SelectedItems[index].Index == bottom)
                {
                    bottom -= 1;
                    continue;
                }
                uint inputId = NativeSettings.InputApi.InputFind(InputList.SelectedItems[index].Text);
                int orderResult = NativeSettings.InputApi.InputChangeOrder(inputId, 1);
            }
            RefreshInputList(1);
            IsDirty = true;
            UpdateTitle();
        }
        void OnDeleteClick(object sender, EventArgs e)
        {
            DeleteSelectedObjects(sender, e);
        }
        void OnMoveUpClick(object sender, EventArgs e)
        {
            MoveSelectedInputsUp(sender, e);
        }
        void OnMoveDownClick(object sender, EventArgs e)
        {
            MoveSelectedInputsDown(sender, e);
        }
        
        /// <summary>
        /// Adds a special input and joins it to the first selected input. If that input's main info
        /// has Flags 0 or 32, its Level is used as the join id; otherwise the input's own id is
        /// used.
        /// </summary>
        void JoinPartToSelectedInput(object sender, EventArgs e)
        {
            if (InputList.SelectedItems.Count < 1)
            {
                return;
            }
            ListViewItem selected = InputList.SelectedItems[0];
            if (selected == null)
            {
                return;
            }
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            IntPtr infoPtr;
            NativeSettings.InputApi.InputInfo info;
            // joinId stays 0 when the input is not found or has no main info. The special input is
            // still added below, but it is not linked and no join update runs.
            uint joinId = 0;
            uint inputId = NativeSettings.InputApi.InputFind(selected.Text);
            if (inputId != 0)
            {
                infoPtr = NativeSettings.InputApi.InputGetMain(inputId);
                if (infoPtr != IntPtr.Zero)
                {
                    // The native data is copied into a managed struct here. Changes to the copy
                    // only reach the native side through InputSetMain.
                    info = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(infoPtr, typeof(NativeSettings.InputApi.InputInfo));
                    if (info.Flags == 0 || info.Flags == 32)
                    {
                        joinId = info.Level;
                    }
                    else
                    {
                        joinId = inputId;
                    }
                }
            }
            uint specialId = NativeSettings.InputApi.InputAddSpecial(0);
            if (specialId != 0 && joinId != 0)
            {
                infoPtr = NativeSettings.InputApi.InputGetMain(specialId);
                if (infoPtr != IntPtr.Zero)
                {
                    info = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(infoPtr, typeof(NativeSettings.InputApi.InputInfo));
                    info.Level = (byte)joinId;
                    NativeSettings.InputApi.InputSetMain(specialId, ref info);
                }
                // InputUpdateJoin is called with the join id, not with the new input's id.
                int joinResult = NativeSettings.InputApi.InputUpdateJoin(joinId);
            }
            RefreshInputList(0);
            IsDirty = true;
            UpdateTitle();
        }
        void CentreHorizontally(object sender, EventArgs e)
        {
            CentreSelectedObject(true, false);
        }
        void CentreVertically(object sender, EventArgs e)
        {
            CentreSelectedObject(false, true);
        }
        void CentreBoth(object sender, EventArgs e)
        {
            CentreSelectedObject(true, true);
        }
        /// <summary>
        /// Centres the first selected display object on a 1920 by 1080 area, on one or both axes.
        /// The object's parameters are read before the undo point is taken, so a missing object
        /// returns without taking an undo point.
        /// </summary>
        void CentreSelectedObject(bool centerHorizontally, bool centerVertically)
        {
            if (ObjectList.SelectedItems.Count < 1)
            {
                DialogResult result = MessageBox.Show(StringTable.Get(58870), AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return;
            }
            uint objectId = NativeSettings.DispObjApi.DispObjFind(ObjectList.SelectedItems[0].Text);
            IntPtr paramPtr = NativeSettings.DispObjApi.DispObjGet(objectId);
            if (paramPtr == IntPtr.Zero)
            {
                return;
            }
            NativeSettings.DispObjApi.DispObjParam param = (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(paramPtr, typeof(NativeSettings.DispObjApi.DispObjParam));
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            if (centerHorizontally)
            {
                // Scale is used as the horizontal size. For example, Scale 320 gives PosX (1920 -
                // 320) / 2 = 800.
                param.PosX = (1920 - param.Scale) / 2;
            }
            if (centerVertically)
            {
                // Rotation is used as the vertical size. For example, Rotation 280 gives PosY
                // (1080 - 280) / 2 = 400.
                param.PosY = (1080 - param.Rotation) / 2;
            }
            int setResult = NativeSettings.DispObjApi.DispObjSet(objectId, ref param);
            // Runs after DispObjSet, so the group update sees the new position.
            NativeSettings.DispObjApi.DispObjGroupChangePosSize(objectId);
            IsDirty = true;
            UpdateTitle();
        }
        /// <summary>
        /// Adds an image display object from the clipboard, then selects it in the object list and
        /// gives the list focus. The undo point is taken before the add, even if the add fails.
        /// </summary>
        void PasteImageFromClipboard(object sender, EventArgs e)
        {
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            // A result of 0 means the add failed. In that case the native side's last message is
            // shown.
            uint objectId = NativeSettings.DispObjApi.DispObjAddEImageFromClipboard();
            if (objectId == 0)
            {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            RefreshObjectList(objectId);
            IsDirty = true;
            UpdateTitle();
            // After the refresh the new object is found by matching each item's looked-up id to
            // objectId. The loop stops at the first match; if nothing matches, nothing is
            // selected.
            ObjectList.SelectedItems.Clear();
            int index = 0;
            while (index < ObjectList.Items.Count)
            {
                if (NativeSettings.DispObjApi.DispObjFind(ObjectList.Items[index].Text) == objectId)
                {
                    ObjectList.Items[index].Selected = true;
                    ObjectList.Items[index].ListView.Select();
                    return;
                }
                index += 1;
            }
        }
        /// <summary>
        /// Adds an image display object for each chosen file, then selects the last one that was
        /// added.
        /// </summary>
        void AddImagesFromFiles(object sender, EventArgs e)
        {
            OpenDialog.Title = StringTable.Get(58985);
            OpenDialog.Filter = NativeSettings.BuildMediaFileFilter(true);
            OpenDialog.FilterIndex = 1;
            OpenDialog.Multiselect = true;
            // The dialog opens in the folder saved under the same setting key that is written
            // after a successful pick.
            OpenDialog.InitialDirectory = AppStartup.FindExistingFolder(StringTable.Get(1341));
            OpenDialog.FileName = "";
            if (OpenDialog.ShowDialog() == DialogResult.Cancel || string.Equals(OpenDialog.FileName, ""))
            {
                return;
            }
            // FileName holds the first chosen file, so the folder saved is that file's folder.
            AppStartup.SaveSetting(StringTable.Get(1341), Path.GetDirectoryName(OpenDialog.FileName));
            Cursor.Current = Cursors.WaitCursor;
            NativeSettings.ProjectApi.ProjectSetUndoPoint();
            // objectId is overwritten by each successful add, so it ends as the last file that
            // loaded. A file that fails shows its message and does not stop the loop.
            uint objectId = 0;
            foreach (string fileName in OpenDialog.FileNames)
            {
                uint addedId = NativeSettings.DispObjApi.DispObjAddEImageFromFile(fileName);
                if (addedId == 0)
                {
                    NativeSettings.MessageApi.MessageDisplayLast();
                }
                else
                {
                    objectId = addedId;
                }
            }
            Cursor.Current = Cursors.Default;
            // This branch is reached only when every file failed. The last message is then shown
            // once more.
            if (objectId == 0)
            {
                NativeSettings.MessageApi.MessageDisplayLast();
                return;
            }
            RefreshObjectList(objectId);
            IsDirty = true;
            UpdateTitle();
            ObjectList.SelectedItems.Clear();
            int index = 0;
            while (index < ObjectList.Items.Count)
            {
                if (NativeSettings.DispObjApi.DispObjFind(ObjectList.Items[index].Text) == objectId)
                {
                    ObjectList.Items[index].Selected = true;
                    ObjectList.Items[index].ListView.Select();
                    return;
                }
                index += 1;
            }
        }
        /// <summary>
        /// Copies the menu item's checked state into EnableLogging and saves it as 1 or 0 under the
        /// StringTable setting key.
        /// </summary>
        void ToggleLogging(object sender, EventArgs e)
        {
            if (loggingMenuItem.Checked)
            {
                EnableLogging = true;
                AppStartup.WriteIntSetting(StringTable.Get(51627), 1);
                return;
            }
            EnableLogging = false;
            AppStartup.WriteIntSetting(StringTable.Get(51627), 0);
        }

        /// <summary>
        /// While RefreshCounter is above zero, check changes are ignored so that they don't call
        /// ApplyControlValues. The handlers below all follow this same pattern.
        /// </summary>
        void menuItemSmallIcons_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemLargeIcons_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemGridLines_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemStatusBar_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemToolbar_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemSoundOn_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemAnimate_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }

        void menuItemTopMost_CheckedChanged(object sender, EventArgs e)
        {
            if (RefreshCounter > 0)
            {
                return;
            }
            ApplyControlValues();
        }
    }
}
