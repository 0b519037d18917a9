using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class PreferencesTests : IDisposable
    {
        private readonly MainForm window;

        public PreferencesTests()
        {
            Program.Start();
            window = Program.ShowMainWindow(Program.WriteFile("two inputs.qpc", Program.Project));
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T && control.Text == text) return (T)control;
                T found = Find<T>(control, text);
                if (found != null) return found;
            }
            return null;
        }

        private static PageSelectionDialog Open(MainForm host)
        {
            var dialog = new PageSelectionDialog(host);
            dialog.RefreshControls();
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void ChangedPreferencesLandInTheSettingsAndTheWindowAndAreShownAgain()
        {
            using (Program.Answering(dialog =>
            {
                Find<RadioButton>(dialog, "480 x 360").Checked = true;
                Find<RadioButton>(dialog, "15 fps").Checked = true;
                Find<RadioButton>(dialog, "44 kHz").Checked = true;
                Find<RadioButton>(dialog, "Stereo only").Checked = true;
                Find<CheckBox>(dialog, "Automatically save project before starting an export").Checked = true;
                dialog.Controls.OfType<TrackBar>().Concat(dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<TrackBar>())).First().Value = 5;
                Button ok = Find<Button>(dialog, "OK");
                ok.BeginInvoke((Action)ok.PerformClick);
                return true;
            }))
            {
                window.preferencesMenuItem.PerformClick();
            }
            Assert.Equal(480u, window.PreviewWidth);
            Assert.Equal(360u, window.PreviewHeight);
            Assert.Equal(15f, window.PreviewFrameRate);
            Assert.Equal(44100u, window.PreviewAudioRate);
            Assert.Equal(2u, window.PreviewAudioMode);
            Assert.Equal(4u, window.PreviewQuality);
            Assert.True(window.AutoSave);
            Assert.Equal(15000, AppStartup.ReadIntSetting("PreviewFrameRate", 0));

            // A restart: the normal exit has removed the recovery copy.
            System.IO.File.Delete(System.IO.Path.Combine(Program.DataFolder, "recovery.qpc"));
            using (MainForm next = Program.ShowMainWindow(""))
            using (PageSelectionDialog dialog = Open(next))
            {
                Assert.Equal(480u, next.PreviewWidth);
                Assert.Equal(4u, next.PreviewQuality);
                Assert.Equal(15f, next.PreviewFrameRate);
                Assert.True(Find<RadioButton>(dialog, "480 x 360").Checked);
                Assert.True(Find<RadioButton>(dialog, "15 fps").Checked);
                Assert.True(Find<RadioButton>(dialog, "44 kHz").Checked);
                Assert.True(Find<RadioButton>(dialog, "Stereo only").Checked);
            }
        }

        [Fact]
        public void CancelChangesNothing()
        {
            using (PageSelectionDialog dialog = Open(window))
            {
                Find<RadioButton>(dialog, "1280 x 720").Checked = true;
                Find<RadioButton>(dialog, "5 fps").Checked = true;
                Find<Button>(dialog, "Cancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }
            Assert.Equal(640u, window.PreviewWidth);
            Assert.Equal(30f, window.PreviewFrameRate);
            Assert.Equal(0, AppStartup.ReadIntSetting("PreviewW", 0));
        }

        [Fact]
        public void EverySizePresetAndFrameRateRoundTripsThroughTheDialog()
        {
            string[] sizes;
            using (PageSelectionDialog dialog = Open(window))
            {
                sizes = Find<GroupBox>(dialog, "Preview Window Size (pixels)").Controls.OfType<RadioButton>().Select(r => r.Text).ToArray();
            }
            Assert.Equal(24, sizes.Distinct().Count());
            foreach (string size in sizes)
            {
                string[] parts = size.Split('x');
                window.PreviewWidth = uint.Parse(parts[0]);
                window.PreviewHeight = uint.Parse(parts[1]);
                using (PageSelectionDialog dialog = Open(window))
                {
                    Assert.True(Find<RadioButton>(dialog, size).Checked, size);
                    window.PreviewWidth = window.PreviewHeight = 0;
                    Find<Button>(dialog, "OK").PerformClick();
                }
                Assert.Equal(size, window.PreviewWidth + " x " + window.PreviewHeight);
            }
            foreach (float fps in new[] { 5f, 10f, 15f, 20f, 25f, 30f })
            {
                window.PreviewFrameRate = fps;
                using (PageSelectionDialog dialog = Open(window))
                {
                    Assert.True(Find<RadioButton>(dialog, fps + " fps").Checked);
                    Find<Button>(dialog, "OK").PerformClick();
                }
                Assert.Equal(fps, window.PreviewFrameRate);
                Assert.Equal((int)(fps * 1000), AppStartup.ReadIntSetting("PreviewFrameRate", 0));
            }
        }

        [Fact]
        public void TheAutomaticLevelSitsAtTheStartOfTheQualitySlider()
        {
            foreach (uint level in new uint[] { 5, 0, 4 })
            {
                window.PreviewQuality = level;
                using (PageSelectionDialog dialog = Open(window))
                {
                    TrackBar slider = dialog.Controls.OfType<TrackBar>().Single();
                    Assert.Equal(level == 5 ? 0 : (int)level + 1, slider.Value);
                    window.PreviewQuality = 99;
                    Find<Button>(dialog, "OK").PerformClick();
                }
                Assert.Equal(level, window.PreviewQuality);
            }
        }

        [Fact]
        public void PreviewOpensAtThePreviewSizeSpacePlaysAndStopsAndEscapeCloses()
        {
            window.menuItemPreview.PerformClick();
            SplashForm preview = window.preview;
            Assert.Equal(new System.Drawing.Size(640, 360), preview.ClientSize);
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);

            keyPress.Invoke(preview, new object[] { new KeyPressEventArgs(' ') });
            Assert.Equal(1u, NativeSettings.MainPreviewApi.MainPreviewIsRunning());
            for (int i = 0; i < 5; i++) { Thread.Sleep(100); Application.DoEvents(); }
            Assert.True(window.PlayheadTime > 0.3f);

            keyPress.Invoke(preview, new object[] { new KeyPressEventArgs(' ') });
            Assert.Equal(0u, NativeSettings.MainPreviewApi.MainPreviewIsRunning());
            float stopped = NativeSettings.MainPreviewApi.MainPreviewGetTime();

            keyPress.Invoke(preview, new object[] { new KeyPressEventArgs((char)27) });
            Application.DoEvents();
            Assert.True(preview.IsDisposed);
            Assert.Equal(stopped, window.PlayheadTime);
            Assert.False(window.playheadTimer.Enabled);
        }
    }
}
