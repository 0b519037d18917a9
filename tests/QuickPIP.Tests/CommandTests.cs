using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class CommandTests : IDisposable
    {
        private const string FourInputs =
            "QuickPIP project 1\n" +
            "input\tA\t/media/a.mp4\t2\t1\t1920\t1080\t10\t0\t10\t0\n" +
            "input\tB\t/media/b.mp4\t2\t1\t1920\t1080\t10\t0\t10\t0\n" +
            "input\tC\t/media/c.mp4\t2\t1\t1920\t1080\t10\t0\t10\t0\n" +
            "input\tD\t/media/d.mp4\t2\t1\t1920\t1080\t10\t0\t10\t0\n" +
            "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n" +
            "object\tCorner\t10\t2\t10\t20\t480\t270\t1\n";

        private readonly string file;
        private readonly MainForm window;

        public CommandTests()
        {
            Program.Start();
            file = Program.WriteFile("four inputs.qpc", FourInputs);
            window = Program.ShowMainWindow(file);
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private static NativeSettings.DispObjApi.DispObjParam Object(string name)
        {
            IntPtr pointer = NativeSettings.DispObjApi.DispObjGet(NativeSettings.DispObjApi.DispObjFind(name));
            return (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(pointer, typeof(NativeSettings.DispObjApi.DispObjParam));
        }

        private void Select(ListView list, params int[] indices)
        {
            foreach (ListViewItem item in list.Items) item.Selected = Array.IndexOf(indices, item.Index) >= 0;
        }

        [Fact]
        public void MoveUpThenDownMovesTwoSelectedInputsTogether()
        {
            Select(window.InputList, 1, 2);
            window.moveUpMenuItem.PerformClick();
            Assert.Equal(new[] { "B", "C", "A", "D" }, Program.Items(window.InputList));
            Assert.EndsWith("*", window.Text);

            window.moveDownMenuItem.PerformClick();
            Assert.Equal(new[] { "A", "B", "C", "D" }, Program.Items(window.InputList));
            Assert.Equal(2, window.InputList.SelectedItems.Count);

            // a selection at the edge stays in its order
            Select(window.InputList, 0, 1);
            window.moveUpMenuItem.PerformClick();
            Select(window.InputList, 2, 3);
            window.moveDownMenuItem.PerformClick();
            Assert.Equal(new[] { "A", "B", "C", "D" }, Program.Items(window.InputList));
        }

        [Fact]
        public void JoinPartAppendsAPartInputJoinedToTheSelectedOne()
        {
            Select(window.InputList, 2);
            window.joinPartMenuItem.PerformClick();
            Assert.Equal(new[] { "A", "B", "C", "D", "Part 1" }, Program.Items(window.InputList));
            var part = (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(NativeSettings.InputApi.InputGetMain(5), typeof(NativeSettings.InputApi.InputInfo));
            Assert.Equal(3, part.Level);
        }

        [Fact]
        public void DeleteRemovesTheSelectedObject()
        {
            Select(window.ObjectList, 0);
            window.deleteObjectMenuItem.PerformClick();
            Assert.Equal(new[] { "Corner" }, Program.Items(window.ObjectList));
            Assert.Equal(2u, NativeSettings.DispObjApi.DispObjCount());
        }

        [Fact]
        public void CentreMovesTheSelectedObjectHorizontallyVerticallyAndBoth()
        {
            Select(window.ObjectList, 1);
            window.centreHorizontallyMenuItem.PerformClick();
            Assert.Equal(720f, Object("Corner").PosX);
            Assert.Equal(20f, Object("Corner").PosY);

            NativeSettings.DispObjApi.DispObjParam moved = Object("Corner");
            moved.PosX = 10;
            NativeSettings.DispObjApi.DispObjSet(2, ref moved);
            window.centreVerticallyMenuItem.PerformClick();
            Assert.Equal(10f, Object("Corner").PosX);
            Assert.Equal(405f, Object("Corner").PosY);

            moved = Object("Corner");
            moved.PosX = 10;
            moved.PosY = 20;
            NativeSettings.DispObjApi.DispObjSet(2, ref moved);
            window.centreBothMenuItem.PerformClick();
            Assert.Equal(720f, Object("Corner").PosX);
            Assert.Equal(405f, Object("Corner").PosY);
        }

        [Fact]
        public void AddImageFromFileListsAndSelectsTheNewObjects()
        {
            // in a folder of their own: Mono's file dialog can hang while it makes thumbnails of the folder it shows
            string image = Path.Combine(Directory.CreateDirectory(Path.Combine(Program.DataFolder, "images")).FullName, "logo.bmp");
            using (var bitmap = new System.Drawing.Bitmap(200, 100)) bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Bmp);
            string badge = Path.Combine(Path.GetDirectoryName(image), "badge.bmp");
            File.Copy(image, badge, true);
            using (var answered = Program.Answering(dialog => Program.ChooseFile(window.OpenDialog, "\"" + image + "\" \"" + badge + "\"")))
            {
                window.addImageMenuItem.PerformClick();
            }
            Assert.Equal(new[] { "Main", "Corner", "logo", "badge" }, Program.Items(window.ObjectList));
            Assert.True(window.ObjectList.Items[3].Selected);
            Assert.Equal(76, Object("logo").Visible);
            Assert.Equal(200f, Object("logo").Scale);
        }

        // Puts the file on the X clipboard from another program, as a user's copy does.
        private static void Copy(string type, string file)
        {
            using (var xclip = System.Diagnostics.Process.Start("xclip", "-selection clipboard -t " + type + " -i \"" + file + "\""))
            {
                xclip.WaitForExit();
            }
        }

        [Fact]
        public void PasteImageAddsTheClipboardImageAndAddsNothingForText()
        {
            Copy("UTF8_STRING", Program.WriteFile("note.txt", "not an image"));
            window.pasteImageMenuItem.PerformClick();
            Assert.Equal(2, window.ObjectList.Items.Count);
            Assert.False(window.IsDirty);

            string image = Path.Combine(Program.DataFolder, "red.png");
            using (var bitmap = new System.Drawing.Bitmap(64, 48)) bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            Copy("image/png", image);
            window.pasteImageMenuItem.PerformClick();
            Assert.Equal(new[] { "Main", "Corner", "Clipboard image" }, Program.Items(window.ObjectList));
            Assert.True(window.ObjectList.Items[2].Selected);
            Assert.Equal(new[] { 76f, 64f, 48f }, new[] { Object("Clipboard image").Visible, Object("Clipboard image").Scale, Object("Clipboard image").Rotation });
        }

        [Fact]
        public void ACommandWithNothingSelectedShowsItsMessageAndChangesNothing()
        {
            Select(window.InputList);
            Select(window.ObjectList);
            int messages = 0;
            using (var answered = Program.Answering(dialog => { messages++; dialog.Close(); return true; }))
            {
                window.moveUpMenuItem.PerformClick();
                window.moveDownMenuItem.PerformClick();
                window.deleteObjectMenuItem.PerformClick();
                window.centreBothMenuItem.PerformClick();
            }
            Assert.Equal(4, messages);
            Assert.Equal(new[] { "A", "B", "C", "D" }, Program.Items(window.InputList));
            Assert.Equal(2, window.ObjectList.Items.Count);
            Assert.False(window.IsDirty);
        }

        [Fact]
        public void ViewOptionsAndLoggingApplyToTheWindowAndAreRestoredAtTheNextStart()
        {
            window.menuItemToolbar.PerformClick();
            window.menuItemGridLines.PerformClick();
            window.menuItemLargeIcons.PerformClick();
            window.loggingMenuItem.PerformClick();
            Assert.False(window.toolBar.Visible);
            Assert.False(window.InputList.GridLines);
            Assert.Equal(View.Details, window.InputList.View);
            window.menuItemDetails.PerformClick();
            Assert.Equal(View.LargeIcon, window.InputList.View);

            using (MainForm next = Program.ShowMainWindow(file))
            {
                Assert.False(next.menuItemToolbar.Checked);
                Assert.False(next.toolBar.Visible);
                Assert.True(next.menuItemLargeIcons.Checked);
                Assert.Equal(View.LargeIcon, next.ObjectList.View);
                Assert.True(next.loggingMenuItem.Checked);
                Assert.True(next.EnableLogging);
            }
        }

        [Fact]
        public void SaveWritesTheProjectThatTheNextStartOpens()
        {
            Select(window.InputList, 3);
            window.moveUpMenuItem.PerformClick();
            window.saveMenuItem.PerformClick();
            Assert.Equal("QuickPIP - four inputs", window.Text);
            using (MainForm next = Program.ShowMainWindow(file))
            {
                Assert.Equal(new[] { "A", "B", "D", "C" }, Program.Items(next.InputList));
                Assert.Equal(new[] { "Main", "Corner" }, Program.Items(next.ObjectList));
            }
        }

        [Fact]
        public void UndoRestoresTheListsBeforeTheLastChange()
        {
            Select(window.ObjectList, 0);
            window.deleteObjectMenuItem.PerformClick();
            Select(window.InputList, 2);
            window.moveUpMenuItem.PerformClick();
            window.undoMenuItem.PerformClick();
            Assert.Equal(new[] { "A", "B", "C", "D" }, Program.Items(window.InputList));
            Assert.Equal(new[] { "Corner" }, Program.Items(window.ObjectList));
            window.undoMenuItem.PerformClick();
            Assert.Equal(new[] { "Main", "Corner" }, Program.Items(window.ObjectList));
        }
    }
}
