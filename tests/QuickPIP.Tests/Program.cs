using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    // Runs the program's own classes as if QuickPIP.exe had been started from the test
    // output folder, which holds QuickPIP.exe and the engine stand-in QuickPIPc.dll.
    internal static class Program
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "quickpip-tests");

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        static Program()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Folder, "QuickPIP.exe") });
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("QUICKPIPC_DIR", DataFolder);
        }

        // Starts as Program.Main does, with no stored settings, no recovery copy and no files of earlier tests.
        public static void Start()
        {
            Assert(NativeSettings.LoadSettings() > 0, "LoadSettings");
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuickPIP", false);
            Directory.Delete(DataFolder, true);
            Directory.CreateDirectory(DataFolder);
        }

        public static string WriteFile(string name, string text)
        {
            string path = Path.Combine(DataFolder, name);
            File.WriteAllText(path, text);
            return path;
        }

        public const string Project =
            "QuickPIP project 1\n" +
            "input\tCamera\t/media/camera.mp4\t2\t1\t1920\t1080\t12.5\t0\t12.5\t0\n" +
            "input\tScreen\t/media/screen.mp4\t2\t1\t1280\t720\t30\t0\t30\t0\n" +
            "object\tMain\t10\t1\t0\t0\t1920\t1080\t1\n" +
            "object\tCorner\t10\t2\t1440\t810\t480\t270\t1\n";

        // Answers each modal window that the program opens while the returned object lives.
        public static IDisposable Answering(Func<Form, bool> answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && answer(form)) break;
                }
            };
            timer.Start();
            return timer;
        }

        // Shows the main window as Program.Main does.
        public static MainForm ShowMainWindow(string fileName, Func<Form, bool> answer = null)
        {
            using (Answering(answer ?? (form => false)))
            {
                var window = new MainForm(fileName);
                window.Show();
                Application.DoEvents();
                return window;
            }
        }

        // Answers a file dialog of the program as a user does: types the name and presses Open or Save.
        public static bool ChooseFile(FileDialog dialog, string fileName)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = fileName;
            Button open = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog);
            open.BeginInvoke((Action)open.PerformClick);
            return true;
        }

        public static string[] Items(ListView list)
        {
            var names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].Text;
            return names;
        }

        public const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        // A control or field of a form, as the form's own code sees it.
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Private).GetValue(form);
        }

        // Raises a control's event as a user's key, mouse or focus change does.
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, Private).Invoke(control, new object[] { e });
        }

        public static NativeSettings.InputApi.InputInfo Info(uint id)
        {
            return (NativeSettings.InputApi.InputInfo)Marshal.PtrToStructure(NativeSettings.InputApi.InputGetMain(id), typeof(NativeSettings.InputApi.InputInfo));
        }

        public static NativeSettings.DispObjApi.DispObjParam Object(uint id)
        {
            return (NativeSettings.DispObjApi.DispObjParam)Marshal.PtrToStructure(NativeSettings.DispObjApi.DispObjGet(id), typeof(NativeSettings.DispObjApi.DispObjParam));
        }

        // Clicks the form's button with this text, as a user answers a message box.
        public static bool Press(Form form, string text)
        {
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                    return true;
                }
            }
            return false;
        }

        // Whether the window takes the user's mouse and keys, as it must again once a modal window that it opened has ended.
        public static bool TakesInput(Form window)
        {
            Type xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            return (bool)xplat.GetMethod("IsEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { window.Handle });
        }

        public static void SelectInput(MainForm window, int index)
        {
            foreach (ListViewItem item in window.InputList.Items) item.Selected = item.Index == index;
        }

        // Acts on each visible modal window of type T that the program opens while the returned object lives.
        public static IDisposable Answering<T>(Action<T> act) where T : Form
        {
            return Answering(form =>
            {
                var wanted = form as T;
                if (wanted == null || !wanted.Visible) return false;
                act(wanted);
                return true;
            });
        }

        private static void Assert(bool condition, string what)
        {
            if (!condition) throw new InvalidOperationException(what + " failed");
        }
    }
}
