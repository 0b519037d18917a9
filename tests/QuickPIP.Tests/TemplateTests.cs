using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static App.Tests.Program;

namespace App.Tests
{
    public class TemplateTests : IDisposable
    {
        private const string ThreeObjects =
            "QuickPIP project 1\n" +
            "input\tCamera\t/media/camera.mp4\t2\t1\t1920\t1080\t12.5\t0\t12.5\t0\n" +
            "input\tMusic\t/media/music.mp3\t1\t1\t0\t0\t30\t0\t30\t0\n" +
            "input\tLogo\t/media/logo.png\t3\t1\t320\t240\t5\t0\t5\t0\n" +
            "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n" +
            "object\tSound\t11\t2\t0\t0\t0\t0\t1\n" +
            "object\tBadge\t76\t3\t1600\t40\t320\t240\t1\n";

        private const string Template =
            "QuickPIP template 1\n" +
            "input\tCamera\t2\n" +
            "input\tVoice\t1\n" +
            "object\tCorner\t10\t1\t1440\t810\t480\t270\t1\n" +
            "object\tNarration\t11\t2\t0\t0\t0\t0\t1\n";

        private readonly MainForm window;

        public TemplateTests()
        {
            Start();
            window = ShowMainWindow(WriteFile("template source.qpc", ThreeObjects));
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private static void Click(Button button)
        {
            button.BeginInvoke((Action)button.PerformClick);
        }

        [Fact]
        public void ExportWritesTheTickedObjectsAndTheInputsTheyUse()
        {
            string file = Path.Combine(DataFolder, "layout.qpt");
            File.Delete(file);
            // Main is in Sound's group: ticking Main ticks Sound and not Badge above it
            var main = Object(1);
            main.ParentId = 2;
            NativeSettings.DispObjApi.DispObjSet(1, ref main);
            bool ticked = false;
            using (Answering(form =>
            {
                var export = form as CheckTreeForm;
                if (export == null) return ChooseFile(Get<SaveFileDialog>(MainForm.DialogCache.TemplateExportForm, "SaveFileDialog_1"), file);
                if (ticked || !export.Visible) return false;
                ticked = true;
                var objects = Get<ListView>(export, "LStore");
                Raise(objects, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
                foreach (ListViewItem item in objects.Items) item.Checked = false;
                foreach (ListViewItem item in objects.Items) item.Checked = item.SubItems[2].Text == "Main";
                Click(Get<Button>(export, "BDownload"));
                return true;
            }))
            {
                window.exportTemplateMenuItem.PerformClick();
            }
            Assert.Equal("QuickPIP template 1\n" +
                "input\tCamera\t2\n" +
                "input\tMusic\t1\n" +
                "object\tSound\t11\t2\t0\t0\t0\t0\t1\n" +
                "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n", File.ReadAllText(file));
            Assert.True(TakesInput(window));
        }

        // Imports a template file as a user does; answer acts on each dialog the import opens after the file is chosen.
        private void Import(string template, Func<Form, bool> answer)
        {
            bool chosen = false;
            using (Answering(form =>
            {
                if (chosen || form is ParameterForm) return answer(form);
                chosen = true;
                return ChooseFile(window.OpenDialog, template);
            }))
            {
                window.importTemplateMenuItem.PerformClick();
            }
        }

        private static string Row(ParameterForm slots, string name, string kind, string input)
        {
            return Get<TextBox>(slots, name).Text + " " + Get<Label>(slots, kind).Text + " " + Get<ComboBox>(slots, input).SelectedItem;
        }

        [Fact]
        public void ImportAssignsTheSlotsToAnInputAndANewFileAndAddsTheObjects()
        {
            string song = WriteFile("song.wav", "RIFF");
            var seen = new List<string>();
            int step = 0;
            Import(WriteFile("corner.qpt", Template), form =>
            {
                ParameterForm slots = MainForm.DialogCache.TemplateImportForm;
                if (form is ParameterForm && step == 0)
                {
                    seen.Add(Row(slots, "textBox6", "label12", "comboBox8"));
                    seen.Add(Row(slots, "textBox8", "label36", "comboBox7"));
                    step = 1;
                    Click(Get<Button>(slots, "button7"));
                    return true;
                }
                if (!(form is ParameterForm) && step == 1)
                {
                    step = 2;
                    return ChooseFile(Get<OpenFileDialog>(slots, "openFileDialog1"), song);
                }
                if (form is ParameterForm && step == 2)
                {
                    seen.Add(Row(slots, "textBox8", "label36", "comboBox7"));
                    step = 3;
                    Click(Get<Button>(slots, "buttonOK"));
                    return true;
                }
                return false;
            });
            Assert.Equal(new[] { "Camera Kind: video Camera", "Voice Kind: audio (not assigned)", "Voice Kind: audio song" }, seen);
            Assert.Equal(new[] { "Camera", "Music", "Logo", "song" }, Items(window.InputList));
            Assert.Equal(new[] { "Main", "Sound", "Badge", "Corner", "Narration" }, Items(window.ObjectList));
            Assert.Equal(new[] { "Camera", "song" }, new[] { window.ObjectList.Items[3].SubItems[2].Text, window.ObjectList.Items[4].SubItems[2].Text });
            Assert.EndsWith("*", window.Text);
        }

        [Fact]
        public void AMediaFileWithNumberedPartsIsAddedWholeOnYesAndAloneOnNo()
        {
            string folder = Path.Combine(DataFolder, "parts");
            Directory.CreateDirectory(folder);
            string first = Path.Combine(folder, "clip1.mp4");
            File.WriteAllText(first, "part 1");
            File.WriteAllText(Path.Combine(folder, "clip2.mp4"), "part 2");
            string template = WriteFile("full.qpt", "QuickPIP template 1\ninput\tClip\t2\nobject\tFull\t10\t1\t0\t0\t1920\t1080\t1\n");
            foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No })
            {
                int step = 0;
                Import(template, form =>
                {
                    ParameterForm slots = MainForm.DialogCache.TemplateImportForm;
                    if (form is ParameterForm && (step == 0 || step == 3))
                    {
                        Click(Get<Button>(slots, step == 0 ? "button8" : "buttonOK"));
                        step++;
                        return true;
                    }
                    if (step == 1)
                    {
                        step = 2;
                        return ChooseFile(Get<OpenFileDialog>(slots, "openFileDialog1"), first);
                    }
                    foreach (Control control in form.Controls)
                    {
                        if (step == 2 && control is Button && control.Text == answer.ToString())
                        {
                            step = 3;
                            ((Button)control).PerformClick();
                            return true;
                        }
                    }
                    return false;
                });
            }
            Assert.Equal(new[] { "Camera", "Music", "Logo", "clip", "clip part 2", "clip1" }, Items(window.InputList));
            Assert.Equal(new[] { 1, 4, 0 }, new int[] { Info(4).Order, Info(5).Level, Info(6).Order });
            Assert.Equal(new[] { "clip", "clip1" }, new[] { window.ObjectList.Items[3].SubItems[2].Text, window.ObjectList.Items[4].SubItems[2].Text });
        }

        [Fact]
        public void CancelAddsNothingAndAFileThatIsNoTemplateIsRefused()
        {
            bool shown = false;
            Import(WriteFile("corner.qpt", Template), form =>
            {
                Click(Get<Button>(form, "buttonCancel"));
                return true;
            });
            Import(WriteFile("not a template.qpt", ThreeObjects), form =>
            {
                shown = true;
                return false;
            });
            Assert.False(shown);
            Assert.Equal(new[] { "Main", "Sound", "Badge" }, Items(window.ObjectList));
            Assert.Equal(3, window.InputList.Items.Count);
        }
    }
}
