using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static App.Tests.Program;

namespace App.Tests
{
    public class ExportTests : IDisposable
    {
        private readonly string media;
        private readonly MainForm window;

        public ExportTests()
        {
            Start();
            media = WriteFile("camera.mp4", "frames of the camera " + new string('x', 5000));
            window = ShowMainWindow(WriteFile("export.qpc",
                "QuickPIP project 1\n" +
                "input\tCamera\t" + media + "\t2\t1\t1920\t1080\t5\t0\t5\t0\n" +
                "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n"));
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private static void Click(Button button)
        {
            button.BeginInvoke((Action)button.PerformClick);
        }

        // Exports as a user does: set acts on the dialog before Create, file answers the save dialog, other answers
        // the windows that follow (progress, the program dialog); each message is noted and answered with OK.
        private List<string> Export(Action<ExportDialog> set, string file, Func<Form, bool> other = null)
        {
            var seen = new List<string>();
            ExportDialog shown = null;
            bool saved = false;
            using (Answering(form =>
            {
                if (form is ExportDialog)
                {
                    if (!form.Visible) return false;
                    // back on top after Create: the export was refused or cancelled, so the user closes the dialog
                    bool again = shown != null && Application.OpenForms[Application.OpenForms.Count - 1] == form;
                    if (shown != null && !again) return false;
                    shown = (ExportDialog)form;
                    if (!again) set(shown);
                    Click(Get<Button>(shown, again ? "cancelButton" : "okButton"));
                    return true;
                }
                if (other != null && other(form)) return true;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(Get<string>(form, "msgbox_text"));
                    return Press(form, "OK");
                }
                if (!saved && !(form is ProgressForm))
                {
                    saved = true;
                    SaveFileDialog save = Get<SaveFileDialog>(shown, "saveDialog");
                    seen.Add(save.DefaultExt + " " + save.Filter);
                    return ChooseFile(save, file);
                }
                return false;
            }))
            {
                window.exportVideoMenuItem.PerformClick();
            }
            return seen;
        }

        [Fact]
        public void EachFormatWritesItsFileFromTheMainInput()
        {
            foreach (string radio in new[] { "selectionRadio", "grayscaleRadio" })
            {
                string file = Path.Combine(DataFolder, radio == "selectionRadio" ? "out.mp4" : "out.avi");
                List<string> seen = Export(dialog => Get<RadioButton>(dialog, radio).Checked = true, file);
                Assert.StartsWith(radio == "selectionRadio" ? "mp4 MP4 video (*.mp4)|*.mp4" : "avi AVI video (*.avi)|*.avi", seen[0]);
                Assert.Equal(File.ReadAllText(media), File.ReadAllText(file));
            }
        }

        [Fact]
        public void ATimeRangeIsExportedAndAWrongRangeShowsItsMessageAndExportsNothing()
        {
            string file = Path.Combine(DataFolder, "range.mp4");
            File.Delete(file);
            Func<string, string, Action<ExportDialog>> range = (start, end) => dialog =>
            {
                Get<RadioButton>(dialog, "currentPageRadio").Checked = true;
                Get<CheckBox>(dialog, "startCheck").Checked = true;
                Get<TextBox>(dialog, "startTimeBox").Text = start;
                Get<CheckBox>(dialog, "endCheck").Checked = true;
                Get<TextBox>(dialog, "endTimeBox").Text = end;
            };
            Assert.Equal(new[] { StringTable.Get(23190) }, Export(range("00:00:03", "00:00:02"), file));
            Assert.Equal(new[] { StringTable.Get(22918) }, Export(range("00:00:06", "00:00:09"), file));
            Assert.False(File.Exists(file));
            List<string> seen = Export(range("00:00:01", "00:00:04"), file);
            Assert.Equal(File.ReadAllText(media), File.ReadAllText(file));
            Assert.Equal(StringTable.GetString(19905), seen[seen.Count - 1]);
        }

        [Fact]
        public void CancelDuringTheExportStopsItAndLeavesNoFile()
        {
            NativeSettings.ProjectApi.ProjectOpen(WriteFile("long.qpc",
                "QuickPIP project 1\ninput\tCamera\t" + media + "\t2\t1\t1920\t1080\t600\t0\t600\t0\n"));
            string file = Path.Combine(DataFolder, "cancelled.mp4");
            bool stopped = false;
            Export(dialog => { }, file, form =>
            {
                if (!(form is ProgressForm) || stopped) return false;
                stopped = NativeSettings.OutputHandlerApi.OutputHandlerIsRunning() > 0 && File.Exists(file);
                Click(Get<Button>(form, "cancelButton"));
                return true;
            });
            Assert.True(stopped);
            Assert.Equal(0u, NativeSettings.OutputHandlerApi.OutputHandlerIsRunning());
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void TheChosenProgramIsStartedWithTheOutputFile()
        {
            string file = Path.Combine(DataFolder, "played.mp4");
            string copy = Path.Combine(DataFolder, "copy of played.mp4");
            File.Delete(copy);
            var modes = new List<string>();
            Export(dialog => Get<CheckBox>(dialog, "runProgramCheck").Checked = true, file, form =>
            {
                if (!(form is OptionsDialog) || !form.Visible) return false;
                modes.Add(form.Text);
                if (modes.Count == 1)
                {
                    Get<TextBox>(form, "programBox").Text = "/bin/cp";
                    Get<TextBox>(form, "argumentsBox").Text = "\"%1\" \"" + copy + "\"";
                }
                Click(Get<Button>(form, "okButton"));
                return true;
            });
            for (int i = 0; i < 50 && !File.Exists(copy); i++) Thread.Sleep(100);
            Assert.Equal(new[] { "Program to Run after the Export", "Run a Program on played.mp4" }, modes);
            Assert.Equal(File.ReadAllText(media), File.ReadAllText(copy));
        }

        [Fact]
        public void TheChosenSettingsAndTheNtscFrameRateAreKeptForTheNextExport()
        {
            // a system whose decimal separator is a comma
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Export(dialog =>
                {
                    Get<ComboBox>(dialog, "formatCombo").SelectedIndex = 1;
                    Assert.Equal("1920 x 1080", Get<Label>(dialog, "rangeLabel").Text);
                    Get<ComboBox>(dialog, "levelCombo").SelectedItem = "480";
                    Get<ComboBox>(dialog, "modeCombo").SelectedIndex = 0;
                    Assert.Equal("640 x 480", Get<Label>(dialog, "rangeLabel").Text);
                    Assert.Equal(StringTable.GetString(20825), Get<ComboBox>(dialog, "formatCombo").SelectedItem);
                    Get<ComboBox>(dialog, "paperSizeCombo").SelectedItem = "29.97" + StringTable.GetString(22909);
                }, Path.Combine(DataFolder, "kept.mp4"));
                Assert.Equal(2997, AppStartup.ReadIntSetting(StringTable.Get(20650), 0));
                using (ExportDialog next = new ExportDialog(window))
                {
                    next.Show();
                    Assert.Equal("29.97" + StringTable.GetString(22909), Get<ComboBox>(next, "paperSizeCombo").SelectedItem);
                    Assert.Equal("480", Get<ComboBox>(next, "levelCombo").SelectedItem);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
