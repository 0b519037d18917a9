using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using static App.Tests.Program;

namespace App.Tests
{
    public class InputSettingsTests : IDisposable
    {
        private const string ThreeKinds =
            "QuickPIP project 1\n" +
            "input\tCamera\t/media/camera.mp4\t2\t1\t1920\t1080\t12.5\t0\t12.5\t0\n" +
            "input\tMusic\t/media/music.mp3\t1\t1\t0\t0\t30\t0\t30\t0\n" +
            "input\tLogo\t/media/logo.png\t3\t1\t320\t240\t5\t0\t5\t0\n" +
            "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n";

        [DllImport("QuickPIPc.dll")]
        private static extern void TestSetAppEdition(uint edition);

        private readonly MainForm window;

        public InputSettingsTests()
        {
            Program.Start();
            window = Program.ShowMainWindow(Program.WriteFile("three kinds.qpc", ThreeKinds));
        }

        public void Dispose()
        {
            TestSetAppEdition(1);
            window.Dispose();
        }




        private static NativeSettings.InputApi.InputAdjust Adjust(uint id)
        {
            return (NativeSettings.InputApi.InputAdjust)Marshal.PtrToStructure(NativeSettings.InputApi.InputGetAdjust(id), typeof(NativeSettings.InputApi.InputAdjust));
        }

        private ColorEditorForm Open(uint id)
        {
            var form = new ColorEditorForm(window);
            form.LoadInput(id, 0f);
            form.Show();
            Application.DoEvents();
            return form;
        }


        [Fact]
        public void SettingsShowEachInputsDetailsAndTheGroupsOfItsKind()
        {
            var seen = new List<string>();
            Func<Form, bool> read = form =>
            {
                var settings = form as ColorEditorForm;
                if (settings == null) return false;
                seen.Add(string.Join("|", settings.Text, Get<Label>(settings, "nameLabel").Text, Get<Label>(settings, "versionLabel").Text,
                    Get<Label>(settings, "authorLabel").Text, Get<GroupBox>(settings, "audioGroupBox").Visible, Get<GroupBox>(settings, "videoGroupBox").Visible,
                    Get<Button>(settings, "testButton").Visible));
                Get<Button>(settings, "cancelButton").PerformClick();
                return true;
            };
            using (Program.Answering(read))
            {
                SelectInput(window, 0);
                window.inputSettingsMenuItem.PerformClick();
                SelectInput(window, 1);
                Raise(window.InputList, "OnDoubleClick", EventArgs.Empty);
                SelectInput(window, 2);
                window.inputSettingsMenuItem.PerformClick();
            }
            Assert.Equal(new[]
            {
                "Input Settings - Camera|File: /media/camera.mp4|Type: Video\nLength: 00:00:12.500\nSize: 1920 x 1080|Start: 00:00:00.000\nEnd: 00:00:12.500\nOffset: 00:00:00.000|True|True|True",
                "Input Settings - Music|File: /media/music.mp3|Type: Audio\nLength: 00:00:30.000\n|Start: 00:00:00.000\nEnd: 00:00:30.000\nOffset: 00:00:00.000|True|False|True",
                "Input Settings - Logo|File: /media/logo.png|Type: Image\nLength: 00:00:05.000\nSize: 320 x 240|Start: 00:00:00.000\nEnd: 00:00:05.000\nOffset: 00:00:00.000|False|True|True",
            }, seen);
            Assert.DoesNotContain("*", window.Text);
        }

        [Fact]
        public void RenameRefusesANameAnotherInputHasAndShowsTheNewName()
        {
            bool refusedStaysOpen = false;
            using (Answering<ColorEditorForm>(settings =>
            {
                Get<TextBox>(settings, "titleTextBox").Text = "Music";
                Get<Button>(settings, "okButton").PerformClick();
                refusedStaysOpen = settings.Visible && NativeSettings.ReadNullTerminated(Info(1).Name) == "Camera";
                Get<TextBox>(settings, "titleTextBox").Text = "Main camera";
                Get<Button>(settings, "okButton").PerformClick();
            }))
            {
                SelectInput(window, 0);
                window.inputSettingsMenuItem.PerformClick();
            }
            Assert.True(refusedStaysOpen);
            Assert.Equal(new[] { "Main camera", "Music", "Logo" }, Program.Items(window.InputList));
            Assert.Equal("Main camera", window.ObjectList.Items[0].SubItems[2].Text);
            Assert.EndsWith("*", window.Text);
        }

        [Fact]
        public void ReplaceFileTakesTheNewImageAndItsSize()
        {
            string image = System.IO.Path.Combine(Program.DataFolder, "badge.png");
            using (var bitmap = new Bitmap(64, 48)) bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            using (ColorEditorForm settings = Open(3))
            {
                using (Program.Answering(form => Program.ChooseFile(Get<OpenFileDialog>(settings, "openFileDialog"), image)))
                {
                    Get<Button>(settings, "clearButton").PerformClick();
                }
                Assert.Equal("File: " + image, Get<Label>(settings, "nameLabel").Text);
            }
            Assert.Equal(image, NativeSettings.ReadNullTerminated(Info(3).Text));
            Assert.Equal(64, Info(3).PosX);
            Assert.Equal(48, Info(3).PosY);
        }

        private static void Trim(ColorEditorForm settings, Action<TrimDialog> act)
        {
            using (Answering(act))
            {
                Get<Button>(settings, "testButton").PerformClick();
            }
        }

        [Fact]
        public void TrimSetsStartAndEndByButtonsSlidersAndTypedTimesAndCancelKeepsThem()
        {
            using (ColorEditorForm settings = Open(1))
            {
                Trim(settings, trim =>
                {
                    Get<Button>(trim, "btnDown").PerformClick();
                    Get<Button>(trim, "btnDown").PerformClick();
                    Assert.Equal("00:00:02.000", Get<TextBox>(trim, "txtSquareSize").Text);
                    TextBox end = Get<TextBox>(trim, "txtEnd");
                    end.Text = "10";
                    Raise(end, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("00:00:10.000", end.Text);
                    TrackBar startSlider = Get<TrackBar>(trim, "trkSquareSize");
                    startSlider.Value = 300;
                    typeof(TrackBar).GetMethod("OnScroll", Private).Invoke(startSlider, new object[] { EventArgs.Empty });
                    Assert.Equal("00:00:03.750", Get<TextBox>(trim, "txtSquareSize").Text);
                    TextBox start = Get<TextBox>(trim, "txtSquareSize");
                    start.Text = "1:00";
                    Raise(start, "OnLeave", EventArgs.Empty);
                    Assert.Equal("00:00:10.000", start.Text);
                    start.Text = "0:04.5";
                    Raise(start, "OnLeave", EventArgs.Empty);
                    Get<Button>(trim, "butOK").PerformClick();
                });
                Assert.Equal(4.5f, Info(1).StartTime);
                Assert.Equal(10f, Info(1).Duration);
                Assert.StartsWith("Start: 00:00:04.500\nEnd: 00:00:10.000", Get<Label>(settings, "authorLabel").Text);

                Trim(settings, trim =>
                {
                    Get<Button>(trim, "btnUp").PerformClick();
                    Get<Button>(trim, "btnBackWidthUp").PerformClick();
                    Get<Button>(trim, "butCancel").PerformClick();
                });
                Assert.Equal(4.5f, Info(1).StartTime);
                Assert.Equal(10f, Info(1).Duration);
            }
        }

        [Fact]
        public void TrimOfAnImageSetsOnlyItsDuration()
        {
            using (ColorEditorForm settings = Open(3))
            {
                bool startShown = true;
                Trim(settings, trim =>
                {
                    startShown = Get<GroupBox>(trim, "grpSquare").Visible;
                    Get<Button>(trim, "btnDroplet").PerformClick();
                    Get<Button>(trim, "butOK").PerformClick();
                });
                Assert.False(startShown);
            }
            Assert.Equal(0f, Info(3).StartTime);
            Assert.Equal(4f, Info(3).Duration);
        }

        [Fact]
        public void TheFreeEditionDisablesTheAdjustments()
        {
            using (ColorEditorForm settings = Open(1))
            {
                foreach (string name in new[] { "minimumUpDown", "enableCheckBox", "hueScrollBar", "spacingPanel", "marginPanel", "redScrollBar", "blueScrollBar", "greenScrollBar", "blueScrollBar2", "alphaScrollBar" })
                {
                    Assert.False(Get<Control>(settings, name).Enabled, name);
                }
                Assert.True(Get<TextBox>(settings, "titleTextBox").Enabled);
            }
        }

        [Fact]
        public void AdjustmentsReachTheEngineAndComeBackOnReopening()
        {
            TestSetAppEdition(2);
            using (ColorEditorForm settings = Open(1))
            {
                var volume = Get<NumericUpDown>(settings, "minimumUpDown");
                var mute = Get<CheckBox>(settings, "enableCheckBox");
                mute.Checked = true;
                Assert.Equal(0m, volume.Value);
                mute.Checked = false;
                volume.Value = 80;
                Get<HScrollBar>(settings, "hueScrollBar").Value = 14;
                Assert.Equal("4 right", Get<Label>(settings, "opacityLabel").Text);
                Get<RadioButton>(settings, "largeFontRadio").Checked = true;

                Get<NumericUpDown>(settings, "minYInput").Value = 10;
                Get<NumericUpDown>(settings, "maxYInput").Value = 20;
                Get<NumericUpDown>(settings, "marginLeftUpDown").Value = 30;
                Get<NumericUpDown>(settings, "hueUpDown").Value = 40;
                Assert.Equal(new[] { 30, 10, 40, 20 }, new[] { Adjust(1).Crop.Left, Adjust(1).Crop.Top, Adjust(1).Crop.Right, Adjust(1).Crop.Bottom });

                Get<RadioButton>(settings, "bottomAlignRadio").Checked = true;
                Get<ComboBox>(settings, "colorModeComboBox").SelectedIndex = 2;
                Get<HScrollBar>(settings, "redScrollBar").Value = 150;
                Assert.Equal("150%", Get<Label>(settings, "redValueLabel").Text);
                Get<HScrollBar>(settings, "blueScrollBar2").Value = 15;
                Get<CheckBox>(settings, "showGridCheckBox").Checked = true;
                Assert.True(Get<Panel>(settings, "previewPanel").Controls[0].Enabled);
                Get<NumericUpDown>(settings, "greenUpDown").Value = 1000;
                using (Program.Answering(form =>
                {
                    NativeSettings.ColorPicker.Color = Color.FromArgb(10, 20, 30);
                    return Press(form, "OK");
                }))
                {
                    Get<Button>(settings, "helpButton").PerformClick();
                }
                Get<Button>(settings, "okButton").PerformClick();
            }

            NativeSettings.InputApi.InputAdjust adjust = Adjust(1);
            Assert.Equal(new byte[] { 80, 14, 2, 150, 15, 1, 2, 255, 10, 20, 30 },
                new byte[] { adjust.Brightness, adjust.Contrast, adjust.Saturation, adjust.ChannelGreen, (byte)adjust.Rotation, adjust.Reverse, adjust.ChannelRed, adjust.Glow, adjust.Invert, adjust.Sharpen, adjust.Blur });
            Assert.Equal(1.777778f, adjust.Opacity, 5);

            using (ColorEditorForm settings = Open(1))
            {
                Assert.Equal(80m, Get<NumericUpDown>(settings, "minimumUpDown").Value);
                Assert.Equal(14, Get<HScrollBar>(settings, "hueScrollBar").Value);
                Assert.True(Get<RadioButton>(settings, "largeFontRadio").Checked);
                Assert.Equal(10m, Get<NumericUpDown>(settings, "minYInput").Value);
                Assert.True(Get<RadioButton>(settings, "bottomAlignRadio").Checked);
                Assert.Equal(2, Get<ComboBox>(settings, "colorModeComboBox").SelectedIndex);
                Assert.Equal(150, Get<HScrollBar>(settings, "redScrollBar").Value);
                Assert.Equal(15, Get<HScrollBar>(settings, "blueScrollBar2").Value);
                Assert.True(Get<CheckBox>(settings, "showGridCheckBox").Checked);
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Get<PictureBox>(settings, "colorSwatch").BackColor.ToArgb());
                Get<Button>(settings, "cancelButton").PerformClick();
            }
        }

        [Fact]
        public void ACropThatCoversThePictureIsHalvedAndZoomInCropsAroundTheCentre()
        {
            TestSetAppEdition(2);
            using (ColorEditorForm settings = Open(1))
            {
                Get<NumericUpDown>(settings, "minYInput").Value = 600;
                Get<NumericUpDown>(settings, "maxYInput").Value = 600;
                Assert.Equal(539, Adjust(1).Crop.Top);
                Assert.Equal(539, Adjust(1).Crop.Bottom);

                Get<Button>(settings, "resetButton").PerformClick();
                Assert.Equal(new[] { 192, 192 }, new[] { Adjust(1).Crop.Left, Adjust(1).Crop.Right });
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);

        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool isPress, UIntPtr delay);

        [Fact]
        public void TheEyedropperTakesTheColourOfTheClickedScreenPixel()
        {
            TestSetAppEdition(2);
            using (var sample = new Form { BackColor = Color.FromArgb(200, 30, 60), StartPosition = FormStartPosition.Manual, Location = new Point(1100, 850), Size = new Size(120, 120), FormBorderStyle = FormBorderStyle.None })
            using (ColorEditorForm settings = Open(1))
            {
                Get<CheckBox>(settings, "showGridCheckBox").Checked = true;
                sample.Show();
                Application.DoEvents();
                Point target = sample.PointToScreen(new Point(60, 60));
                Get<Button>(settings, "importButton").PerformClick();
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                XTestFakeMotionEvent(display, -1, target.X, target.Y, UIntPtr.Zero);
                XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
                XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
                XCloseDisplay(display);
                for (int i = 0; i < 30 && Adjust(1).Invert != 200; i++) { Thread.Sleep(100); Application.DoEvents(); }
            }
            Assert.Equal(new byte[] { 200, 30, 60 }, new[] { Adjust(1).Invert, Adjust(1).Sharpen, Adjust(1).Blur });
        }

        [Fact]
        public void TheRegionPickerTurnsADraggedRectangleIntoTheCropAndCancelLeavesIt()
        {
            using (ColorEditorForm settings = Open(1))
            {
                Func<bool, Action<RegionSelectorForm>> pick = ok => picker =>
                {
                    PictureBox picture = Get<PictureBox>(picker, "picture");
                    Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 120, 30, 0));
                    Raise(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 360, 240, 0));
                    Get<Button>(picker, ok ? "butOK" : "butCancel").PerformClick();
                };
                PictureBox preview = Get<PictureBox>(settings, "previewPictureBox");
                using (Answering(pick(true)))
                {
                    Raise(preview, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                }
                var crop = Adjust(1).Crop;
                Assert.Equal(new[] { 480, 120, 480, 120 }, new[] { crop.Left, crop.Top, crop.Right, crop.Bottom });
                Assert.Equal(480m, Get<NumericUpDown>(settings, "marginLeftUpDown").Value);

                using (Answering(pick(false)))
                {
                    Raise(preview, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                }
                Assert.Equal(480, Adjust(1).Crop.Left);
            }
        }
    }
}
