using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Program.Start();
        }

        [Fact]
        public void OpensTheProjectFileIntoBothLists()
        {
            string file = Program.WriteFile("two inputs.qpc", Program.Project);
            using (MainForm window = Program.ShowMainWindow(file))
            {
                Assert.Equal(new[] { "Camera", "Screen" }, Program.Items(window.InputList));
                Assert.Equal(new[] { "Main", "Corner" }, Program.Items(window.ObjectList));
                Assert.Equal("PiP window", window.ObjectList.Items[1].SubItems[1].Text);
                Assert.Equal("QuickPIP - two inputs", window.Text);
                Assert.False(window.IsDirty);
            }
        }

        [Fact]
        public void AFileThatIsNotAProjectShowsTheFailureAndTheWindowStillOpens()
        {
            string file = Program.WriteFile("notes.txt", "not a project\n");
            string message = null;
            using (MainForm window = Program.ShowMainWindow(file, dialog =>
            {
                message = dialog.Controls.Count > 0 ? dialog.Text : null;
                dialog.Close();
                return true;
            }))
            {
                Assert.NotNull(message);
                Assert.True(window.Visible);
                Assert.Empty(window.InputList.Items);
                Assert.Equal("QuickPIP - Untitled", window.Text);
            }
        }

        [Fact]
        public void AcceptingRecoveryRestoresTheProjectOfARunThatDidNotEndNormally()
        {
            Program.WriteFile("recovery.qpc", Program.Project);
            Type asked = null;
            using (MainForm window = Program.ShowMainWindow("", dialog =>
            {
                asked = dialog.GetType();
                dialog.DialogResult = DialogResult.Yes;
                return true;
            }))
            {
                Assert.Equal(typeof(OptionsForm2), asked);
                Assert.Equal(new[] { "Camera", "Screen" }, Program.Items(window.InputList));
                Assert.True(window.IsDirty);
                Assert.Equal("QuickPIP - Untitled *", window.Text);
            }
        }

        [Fact]
        public void TheRecoveryCopyHoldsEachChangeThatTheListsShow()
        {
            using (MainForm window = Program.ShowMainWindow(Program.WriteFile("two inputs.qpc", Program.Project)))
            {
                window.ObjectList.Items[1].Selected = true;
                window.deleteObjectMenuItem.PerformClick();
                Program.SelectInput(window, 0);
                window.moveDownMenuItem.PerformClick();
                string copy = File.ReadAllText(Path.Combine(Program.DataFolder, "recovery.qpc"));
                Assert.DoesNotContain("object\tCorner", copy);
                Assert.True(copy.IndexOf("input\tScreen") < copy.IndexOf("input\tCamera"));
            }
        }

        [Fact]
        public void DecliningRecoveryStartsWithAnEmptyProject()
        {
            Program.WriteFile("recovery.qpc", Program.Project);
            using (MainForm window = Program.ShowMainWindow("", dialog =>
            {
                dialog.DialogResult = DialogResult.No;
                return true;
            }))
            {
                Assert.Empty(window.InputList.Items);
                Assert.False(window.IsDirty);
            }
        }

        [Fact]
        public void StoredSettingsAreReadBackAndInvalidOnesReset()
        {
            AppStartup.WriteIntSetting("PreviewQuality", 4);
            AppStartup.WriteIntSetting("PreviewAudioRate", 44100);
            AppStartup.WriteIntSetting("ViewMode", (int)View.List);
            AppStartup.WriteIntSetting("Options", 1 | 128);
            using (MainForm window = Program.ShowMainWindow(""))
            {
                Assert.Equal(4u, window.PreviewQuality);
                Assert.Equal(44100u, window.PreviewAudioRate);
                Assert.Equal(View.SmallIcon, window.InputList.View);
                Assert.True(window.menuItemSmallIcons.Checked);
                Assert.True(window.menuItemTopMost.Checked);
                Assert.False(window.menuItemGridLines.Checked);
            }

            AppStartup.WriteIntSetting("PreviewQuality", 9);
            AppStartup.WriteIntSetting("PreviewAudioRate", 12345);
            AppStartup.WriteIntSetting("PreviewFrameRate", 500000);
            AppStartup.WriteIntSetting("PreviewW", 20);
            using (MainForm window = Program.ShowMainWindow(""))
            {
                Assert.Equal(2u, window.PreviewQuality);
                Assert.Equal(22050u, window.PreviewAudioRate);
                Assert.Equal(30f, window.PreviewFrameRate);
                Assert.Equal(640u, window.PreviewWidth);
                Assert.Equal(360u, window.PreviewHeight);
            }
        }
    }
}
