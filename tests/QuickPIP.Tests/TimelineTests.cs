using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static App.Tests.Program;

namespace App.Tests
{
    public class TimelineTests : IDisposable
    {
        private readonly MainForm window;
        private readonly ImageViewerForm timeline;
        private readonly PictureBox view;

        public TimelineTests()
        {
            Start();
            window = ShowMainWindow(WriteFile("timeline.qpc",
                "QuickPIP project 1\n" +
                "input\tCamera\t/media/camera.mp4\t2\t1\t1920\t1080\t10\t0\t10\t0\n" +
                "object\tA\t10\t1\t0\t0\t1920\t1080\t1\npoints\t0:1:0\t4:1:0\n" +
                "object\tB\t10\t1\t0\t0\t960\t540\t1\npoints\t0:1:0\t5:1:0\n" +
                "object\tC\t11\t1\t0\t0\t0\t0\t1\n"));
            window.timelineMenuItem.PerformClick();
            Application.DoEvents();
            timeline = window.timelineForm;
            view = Get<PictureBox>(timeline, "timelinePictureBox");
        }

        public void Dispose()
        {
            window.Dispose();
        }

        // Presses the mouse on the row of object number row (from 1) at the time of the given seconds.
        private void Click(int row, float seconds)
        {
            int x = (int)Math.Round(seconds / NativeSettings.ProjectApi.ProjectGetLength(0) * view.Width);
            Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, (row - 1) * 20 + 5, 0));
        }

        private static float PointStart(uint obj, uint index)
        {
            return NativeSettings.TimelineDispObjApi.TimelineDispObjGetStart(obj, index);
        }

        [Fact]
        public void ClickingARowAtATimeSelectsTheObjectAndItsPointAndMovesThePlayhead()
        {
            Click(2, 6);
            Assert.Equal(new[] { 2u, 1u }, new[] { Get<uint>(timeline, "selectedObject"), Get<uint>(timeline, "selectedItem") });
            Assert.True(window.ObjectList.Items[1].Selected);
            Assert.InRange(window.PlayheadTime, 5.9f, 6.1f);
            Click(9, 6);
            Assert.Equal(0u, Get<uint>(timeline, "selectedObject"));
        }

        [Fact]
        public void PointsAreAddedEditedShiftedAndRemovedAndImpossibleShiftsAreRefused()
        {
            var answers = new Queue<string>(new[] { "0:07", "1", "-9" });
            var messages = new List<string>();
            using (Answering(form =>
            {
                if (form is InputDialog && form.Visible)
                {
                    Get<TextBox>(form, "valueTextBox").Text = answers.Dequeue();
                    Get<Button>(form, "okButton").PerformClick();
                    return true;
                }
                if (form is FlagSelectionDialog && form.Visible)
                {
                    Get<CheckBox>(form, "checkBoxFlag0").Checked = true;
                    Get<Button>(form, "buttonOk").PerformClick();
                    return true;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(form, "msgbox_text"));
                    if (Press(form, "OK") || Press(form, "Yes")) return true;
                }
                return false;
            }))
            {
                Click(1, 2);
                Get<Button>(timeline, "addButton").PerformClick();
                Assert.Equal(new[] { 0f, 4f, 7f }, new[] { PointStart(1, 0), PointStart(1, 1), PointStart(1, 2) });
                Click(1, 5);
                Get<Button>(timeline, "editButton").PerformClick();
                Assert.Equal(1u, NativeSettings.TimelineDispObjApi.TimelineDispObjGetChanged(1, 1));
                Get<Button>(timeline, "shiftButton").PerformClick();
                Assert.Equal(new[] { 5f, 8f }, new[] { PointStart(1, 1), PointStart(1, 2) });
                Get<Button>(timeline, "shiftButton").PerformClick();
                Assert.Equal(5f, PointStart(1, 1));
                Get<Button>(timeline, "removeButton").PerformClick();
            }
            Assert.Equal(new[] { StringTable.GetString(11362) }, messages.GetRange(0, 1));
            Assert.Equal(2u, NativeSettings.TimelineDispObjApi.TimelineDispObjGetCount(1));
            Assert.Equal(8f, PointStart(1, 1));
        }

        [Fact]
        public void TheScrollBarsLieInsideTheWindowBesideTheView()
        {
            VScrollBar rows = Get<VScrollBar>(timeline, "vScrollBar");
            HScrollBar time = Get<HScrollBar>(timeline, "hScrollBar");
            Assert.True(timeline.ClientRectangle.Contains(rows.Bounds));
            Assert.True(timeline.ClientRectangle.Contains(time.Bounds));
            Assert.Equal(new[] { view.Right, view.Bottom }, new[] { rows.Left, time.Top });
        }

        [Fact]
        public void ZoomAndScrollChangeTheVisibleRange()
        {
            float whole = Get<float>(timeline, "zoom");
            Get<Button>(timeline, "zoomInButton").PerformClick();
            Assert.Equal(whole * 2, Get<float>(timeline, "zoom"));
            Click(1, 2.5f);
            Assert.InRange(window.PlayheadTime, 1.15f, 1.35f);
            Get<Button>(timeline, "zoomOutButton").PerformClick();
            Get<Button>(timeline, "zoomOutButton").PerformClick();
            Assert.Equal(whole / 2, Get<float>(timeline, "zoom"));
            Get<Button>(timeline, "resetZoomButton").PerformClick();
            Assert.Equal(whole, Get<float>(timeline, "zoom"));
            HScrollBar scroll = Get<HScrollBar>(timeline, "hScrollBar");
            scroll.Value = scroll.Maximum / 2;
            typeof(ScrollBar).GetMethod("OnScroll", Private).Invoke(scroll, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, scroll.Value) });
            Assert.InRange(Get<float>(timeline, "timePosition"), 4.9f, 5.1f);
        }

        [Fact]
        public void ProjectSettingsOpensTheWizard()
        {
            bool shown = false;
            using (Answering<OptionsForm>(wizard =>
            {
                shown = true;
                Get<Button>(wizard, "cancelButton").PerformClick();
            }))
            {
                Get<Button>(timeline, "settingsButton").PerformClick();
            }
            Assert.True(shown);
        }
    }
}
