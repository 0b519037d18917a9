using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static App.Tests.Program;

namespace App.Tests
{
    public class ObjectPropertiesTests : IDisposable
    {
        [DllImport("QuickPIPc.dll")]
        private static extern void TestSetAppEdition(uint edition);

        private readonly string camera;
        private readonly MainForm window;

        public ObjectPropertiesTests()
        {
            Start();
            camera = WriteFile("camera.mp4", "camera");
            window = ShowMainWindow(WriteFile("objects.qpc",
                "QuickPIP project 1\n" +
                "input\tCamera\t" + camera + "\t2\t1\t1920\t1080\t12.5\t0\t12.5\t0\n" +
                "input\tMusic\t/media/music.mp3\t1\t1\t0\t0\t30\t0\t30\t0\n" +
                "input\tScreen\t/media/screen.mp4\t2\t1\t1280\t720\t30\t0\t30\t0\n" +
                "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n" +
                "object\tSound\t11\t2\t0\t0\t0\t0\t1\n" +
                "object\tTitle\t12\t0\t100\t900\t800\t120\t1\n" +
                "object\tLevel\t14\t0\t0\t0\t100\t100\t1\n" +
                "object\tBadge\t76\t0\t1600\t40\t320\t240\t1\n"));
        }

        public void Dispose()
        {
            TestSetAppEdition(1);
            window.Dispose();
        }

        // Opens the properties of the object in row index as a user does and returns the window.
        private MainForm3 Open(int index)
        {
            foreach (ListViewItem item in window.ObjectList.Items) item.Selected = item.Index == index;
            window.objectPropertiesMenuItem.PerformClick();
            Application.DoEvents();
            return window.dispObjForm;
        }

        private static string Panels(MainForm3 properties)
        {
            return string.Join(" ", properties.MdiChildren.Where(child => child.Visible).Select(child => child.GetType().Name).OrderBy(name => name));
        }

        [Fact]
        public void EachTypeShowsItsPanelsAndAnotherSelectionSwitchesThem()
        {
            MainForm3 properties = Open(0);
            var seen = new List<string> { Panels(properties) };
            for (int index = 1; index < 5; index++)
            {
                foreach (ListViewItem item in window.ObjectList.Items) item.Selected = item.Index == index;
                Application.DoEvents();
                seen.Add(Panels(properties));
            }
            Assert.Equal(new[]
            {
                "InventoryForm OptionsForm3 ValueEditorForm",
                "InventoryForm",
                "InventoryForm SettingsForm ValueEditorForm",
                "DeviceSettingsForm InventoryForm ValueEditorForm",
                "InventoryForm ValueEditorForm",
            }, seen);
            var inventory = Get<InventoryForm>(properties, "inventoryForm");
            Assert.True(Get<Button>(inventory, "bitmapButton").Visible);
        }

        [Fact]
        public void TheGeneralPanelRenamesActivatesLinksAndEditsChangePoints()
        {
            var inventory = Get<InventoryForm>(Open(0), "inventoryForm");
            var messages = new List<string>();
            using (Answering(form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(form, "msgbox_text"));
                    if (Press(form, "OK") || Press(form, "Yes")) return true;
                }
                if (form is InputDialog && form.Visible)
                {
                    Get<TextBox>(form, "valueTextBox").Text = messages.Count == 0 ? "0:00" : "0:05";
                    Get<Button>(form, "okButton").PerformClick();
                    return true;
                }
                if (form is FlagSelectionDialog && form.Visible)
                {
                    Get<CheckBox>(form, "checkBoxFlag1").Checked = true;
                    Get<Button>(form, "buttonOk").PerformClick();
                    return true;
                }
                return false;
            }))
            {
                TextBox name = Get<TextBox>(inventory, "nameTextBox");
                name.Text = "Sound";
                Raise(name, "OnLeave", EventArgs.Empty);
                Assert.Equal("Main", Program.Items(window.ObjectList)[0]);
                name.Text = "Picture";
                Raise(name, "OnLeave", EventArgs.Empty);
                Get<CheckBox>(inventory, "activeCheckBox").Checked = false;
                Get<ComboBox>(inventory, "inputComboBox").SelectedItem = "Screen";
                Get<Button>(inventory, "addDurationButton").PerformClick();
                Get<Button>(inventory, "addDurationButton").PerformClick();
                Raise(Get<Label>(inventory, "flagsLabel"), "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { 2u, 2u }, new[] { NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(1), NativeSettings.TimelineDispObjApi.TimelineDispObjGetChanged(1, 1) });
                Get<Button>(inventory, "removeDurationButton").PerformClick();
                Get<ComboBox>(inventory, "durationComboBox").SelectedIndex = 0;
                Get<Button>(inventory, "removeDurationButton").PerformClick();
            }
            Assert.Equal("Picture", Program.Items(window.ObjectList)[0]);
            Assert.Equal(0, Object(1).Locked);
            Assert.Equal(3, Object(1).Selected);
            Assert.Equal(new[] { StringTable.Get(10669), StringTable.Get(36718) }, new[] { messages[0], messages[2] });
            Assert.Equal(1u, NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(1));
            Assert.EndsWith("*", window.Text);
        }

        [Fact]
        public void GeometryAndTheLevelAndPipPanelsReachTheEngine()
        {
            TestSetAppEdition(2);
            MainForm3 properties = Open(0);
            var geometry = Get<ValueEditorForm>(properties, "valueEditorForm");
            Get<NumericUpDown>(geometry, "leftBox").Value = 100;
            Get<NumericUpDown>(geometry, "widthBox").Value = 640;
            Assert.Equal(new[] { 100f, 640f }, new[] { Object(1).PosX, Object(1).Scale });
            var pip = Get<OptionsForm3>(properties, "optionsForm");
            byte[] before = new byte[800], block = new byte[800];
            Marshal.Copy(NativeSettings.DispObjApi.DispObjGetParam(1), before, 0, 800);
            Get<ComboBox>(pip, "PipMode_Dropdown").SelectedIndex = 1;
            Get<NumericUpDown>(pip, "FPSLimit_Limiter").Value = 25;
            Marshal.Copy(NativeSettings.DispObjApi.DispObjGetParam(1), block, 0, 800);
            Assert.Equal(new byte[] { 1, 25 }, new[] { block[8], block[9] });
            Assert.Equal(before.Skip(12), block.Skip(12));

            foreach (ListViewItem item in window.ObjectList.Items) item.Selected = item.Index == 3;
            Application.DoEvents();
            var level = Get<DeviceSettingsForm>(properties, "deviceSettingsForm");
            Assert.True(Get<GroupBox>(level, "groupBoxAdjust").Enabled);
            Get<HScrollBar>(level, "scrollBarLevel").Value = 9;
            Get<NumericUpDown>(level, "numericValue").Value = 1000;
            Assert.Equal(new[] { 9, 1000 }, new int[] { Object(4).Readonly, Object(4).Layer });
            TestSetAppEdition(1);
            level.LoadObject(4);
            Assert.False(Get<GroupBox>(level, "groupBoxAdjust").Enabled);
        }

        [Fact]
        public void ATextStyleIsSetExportedAndImportedIntoAnotherObject()
        {
            TestSetAppEdition(2);
            MainForm3 properties = Open(2);
            var style = Get<SettingsForm>(properties, "settingsForm");
            Get<NumericUpDown>(style, "scaleNumericUpDown").Value = 36;
            Get<CheckBox>(style, "boldCheckBox").Checked = true;
            Get<TextBox>(style, "templateTextBox").Text = "Hello";
            Get<Button>(style, "applyButton").PerformClick();
            var text = (NativeSettings.DispObjApi.DispObjListStyle)Marshal.PtrToStructure(NativeSettings.DispObjApi.DispObjGetParam(3), typeof(NativeSettings.DispObjApi.DispObjListStyle));
            Assert.Equal(new object[] { 36f, (byte)1, "Hello" }, new object[] { text.Scale, text.Bold, NativeSettings.ReadNullTerminated(text.Template) });

            string file = Path.Combine(DataFolder, "big title.qps");
            var inventory = Get<InventoryForm>(properties, "inventoryForm");
            using (Answering(form => ChooseFile(Get<SaveFileDialog>(inventory, "saveFileDialog"), file)))
            {
                Get<Button>(inventory, "saveStyleButton").PerformClick();
            }
            Assert.True(File.Exists(file));
            foreach (ListViewItem item in window.ObjectList.Items) item.Selected = item.Index == 4;
            Application.DoEvents();
            inventory = Get<InventoryForm>(properties, "inventoryForm");
            using (Answering(form => ChooseFile(Get<OpenFileDialog>(inventory, "openFileDialog"), file)))
            {
                Get<ComboBox>(inventory, "styleComboBox").SelectedIndex = 0;
            }
            byte[] first = new byte[800], second = new byte[800];
            Marshal.Copy(NativeSettings.DispObjApi.DispObjGetParam(3), first, 0, 800);
            Marshal.Copy(NativeSettings.DispObjApi.DispObjGetParam(5), second, 0, 800);
            Assert.Equal(first, second);
            Assert.Equal("big title", NativeSettings.ReadNullTerminated(Object(5).Tag));
        }

        [Fact]
        public void TheBitmapIsImportedExportedAgainAndCleared()
        {
            string image = WriteFile("badge.png", "badge bytes");
            string copy = Path.Combine(DataFolder, "badge copy.bin");
            File.Delete(copy);
            var inventory = Get<InventoryForm>(Open(4), "inventoryForm");
            MainForm4 editor = null;
            int step = 0;
            int cleared = -1;
            using (Answering(form =>
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    return Press(form, "OK") || Press(form, "Yes");
                }
                if (form is MainForm4)
                {
                    editor = (MainForm4)form;
                    if (Application.OpenForms[Application.OpenForms.Count - 1] != form) return false;
                    string[] buttons = { "btnImportTrack", null, "btnExportTrack", null, "btnResetDisk", "btnClose" };
                    if (step >= buttons.Length || buttons[step] == null) return false;
                    // each step waits until the one before it has finished
                    if (step == 2 && NativeSettings.DispObjApi.DispObjBitmapExport(5, Path.Combine(DataFolder, "probe.bin")) != 0) return false;
                    if (step == 4 && !File.Exists(copy)) return false;
                    if (step == 5 && (cleared = NativeSettings.DispObjApi.DispObjBitmapExport(5, Path.Combine(DataFolder, "empty.bin"))) != 1) return false;
                    Click(Get<Button>(editor, buttons[step++]));
                    return true;
                }
                if (step == 1 || step == 3)
                {
                    step++;
                    var dialog = (FileDialog)form.GetType().GetField("owner", Private).GetValue(form);
                    return ChooseFile(dialog, step == 2 ? image : copy);
                }
                return false;
            }))
            {
                Get<Button>(inventory, "bitmapButton").PerformClick();
            }
            Assert.Equal("badge bytes", File.ReadAllText(copy));
            Assert.Equal(1, cleared);
            Assert.EndsWith("*", window.Text);
            Assert.True(TakesInput(window));
        }

        private static void Click(Button button)
        {
            button.BeginInvoke((Action)button.PerformClick);
        }
    }
}
