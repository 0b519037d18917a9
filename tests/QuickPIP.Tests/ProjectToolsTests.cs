using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static App.Tests.Program;

namespace App.Tests
{
    public class ProjectToolsTests : IDisposable
    {
        private const string ThreeKinds =
            "QuickPIP project 1\n" +
            "input\tCamera\t/media/camera.mp4\t2\t1\t1920\t1080\t12.5\t0\t12.5\t0\n" +
            "input\tMusic\t/media/music.mp3\t1\t1\t0\t0\t30\t0\t30\t0\n" +
            "input\tTitle\t\t4\t1\t0\t0\t5\t0\t5\t0\n" +
            "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n";

        private readonly MainForm window;

        public ProjectToolsTests()
        {
            Program.Start();
            window = Program.ShowMainWindow(Program.WriteFile("tools.qpc", ThreeKinds));
        }

        public void Dispose()
        {
            window.Dispose();
        }






        private static string Ticked(OptionsForm wizard)
        {
            string ticked = "";
            for (int option = 1; option <= 11; option++)
            {
                if (Get<CheckBox>(wizard, "option" + option + "CheckBox").Checked) ticked += " " + option;
            }
            return ticked.Trim();
        }

        [Fact]
        public void TheWizardKeepsModeSizeAndRateAndAddsTheTickedObjects()
        {
            var seen = new System.Collections.Generic.List<string>();
            SelectInput(window, 0);
            using (Answering<OptionsForm>(wizard =>
            {
                seen.Add(Ticked(wizard));
                Get<NumericUpDown>(wizard, "value1UpDown").Value = 1280;
                Get<NumericUpDown>(wizard, "value3UpDown").Value = 25;
                Get<CheckBox>(wizard, "option3CheckBox").Checked = true;
                Get<CheckBox>(wizard, "option8CheckBox").Checked = true;
                Get<CheckBox>(wizard, "option10CheckBox").Checked = true;
                seen.Add(Ticked(wizard));
                Get<Button>(wizard, "okButton").PerformClick();
            }))
            {
                window.projectSettingsMenuItem.PerformClick();
            }
            Assert.Equal(new[] { "Main", "Mask", "Subtitles" }, Program.Items(window.ObjectList));
            Assert.Equal(new[] { 75, 34 }, new int[] { Object(2).Visible, Object(3).Visible });
            Assert.EndsWith("*", window.Text);

            using (Answering<OptionsForm>(wizard =>
            {
                seen.Add(Ticked(wizard) + " " + Get<NumericUpDown>(wizard, "value1UpDown").Value + " " + Get<NumericUpDown>(wizard, "value3UpDown").Value);
                Get<Button>(wizard, "defaultsButton").PerformClick();
                seen.Add(Ticked(wizard) + " " + Get<NumericUpDown>(wizard, "value1UpDown").Value);
                Get<Button>(wizard, "cancelButton").PerformClick();
            }))
            {
                window.projectSettingsMenuItem.PerformClick();
            }
            Assert.Equal(new[] { "4 9 11", "1 2 3 4 8 10 11", "1 2 3 4 8 10 11 1280 25", "4 9 11 1920" }, seen);
            Assert.Equal(3u, NativeSettings.DispObjApi.DispObjCount() - 1);
        }

        [Fact]
        public void AddObjectOffersTheKindsThatSuitTheInputAndListsTheNewObject()
        {
            var offered = new System.Collections.Generic.List<string>();
            Action<ProcessPickerForm, string, string> pick = (picker, input, button) =>
            {
                ComboBox inputs = Get<ComboBox>(picker, "inputComboBox");
                foreach (string name in new[] { "None", "Title", input })
                {
                    inputs.SelectedItem = name;
                    offered.Add(name + ":" + (Get<GroupBox>(picker, "groupBox").Enabled
                        ? (Get<Button>(picker, "audioButton").Enabled ? "audio" : "") + (Get<Button>(picker, "videoButton").Enabled ? "video" : "")
                        : "-"));
                }
                Get<Button>(picker, button).PerformClick();
            };
            using (Answering<ProcessPickerForm>(picker => pick(picker, "Camera", "videoButton")))
            {
                window.addObjectMenuItem.PerformClick();
            }
            SelectInput(window, 1);
            using (Answering<ProcessPickerForm>(picker =>
            {
                offered.Add("preselected " + Get<ComboBox>(picker, "inputComboBox").SelectedItem);
                pick(picker, "Music", "audioButton");
            }))
            {
                window.addObjectMenuItem.PerformClick();
            }

            Assert.Equal(new[] { "None:-", "Title:-", "Camera:video", "preselected Music", "None:-", "Title:-", "Music:audio" }, offered);
            Assert.Equal(new[] { "Main", "Camera", "Music" }, Program.Items(window.ObjectList));
            Assert.True(window.ObjectList.Items[2].Selected);
            Assert.Equal(new[] { 10, 1, 11, 2 }, new int[] { Object(2).Visible, Object(2).Selected, Object(3).Visible, Object(3).Selected });
            Assert.EndsWith("*", window.Text);
        }

        [Fact]
        public void TimingSetsStartAndOverlapByTypingButtonsAndSliderAndCancelReverts()
        {
            SelectInput(window, 0);
            using (Answering<TunerForm>(tuner =>
            {
                TextBox start = Get<TextBox>(tuner, "txtSize");
                start.Text = "2";
                Raise(start, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(2f, Info(1).StartTime);
                Get<Button>(tuner, "BT3").PerformClick();
                Assert.Equal(3f, Info(1).StartTime);
                Get<TrackBar>(tuner, "sizeBar").Value = 40;
                Assert.Equal("00:00:05.000", start.Text);
                start.Text = "abc";
                Raise(start, "OnLeave", EventArgs.Empty);
                Assert.Equal("00:00:00.100", start.Text);
                start.Text = "0:04";
                Raise(start, "OnLeave", EventArgs.Empty);
                TextBox overlap = Get<TextBox>(tuner, "txtLeftRight");
                overlap.Text = "1.5";
                Raise(overlap, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Get<Button>(tuner, "btnOK").PerformClick();
            }))
            {
                window.timingMenuItem.PerformClick();
            }
            Assert.Equal(4f, Info(1).StartTime);
            Assert.Equal(1.5f, Info(1).Height);
            Assert.EndsWith("*", window.Text);
            Assert.True(TakesInput(window));

            using (Answering<TunerForm>(tuner =>
            {
                Get<Button>(tuner, "BT4").PerformClick();
                Assert.Equal(12.5f, Info(1).StartTime);
                Get<Button>(tuner, "btnCancel").PerformClick();
            }))
            {
                window.timingMenuItem.PerformClick();
            }
            Assert.Equal(4f, Info(1).StartTime);

            window.saveMenuItem.PerformClick();
            using (ShowMainWindow(System.IO.Path.Combine(DataFolder, "tools.qpc")))
            {
                Assert.Equal(1.5f, Info(1).Height);
            }
        }
    }
}
