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
        public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "quickpip-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        static Program()
        {
            mono_runtime_set_main_args(1, new[] { Path.Combine(Folder, "QuickPIP.exe") });
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("QUICKPIPC_DIR", DataFolder);
        }

        public static void Start()
        {
            Assert(NativeSettings.LoadSettings() > 0, "LoadSettings");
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

        // Shows the main window as Program.Main does, answering each modal window it opens.
        public static MainForm ShowMainWindow(string fileName, Func<Form, bool> answer = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && answer != null && answer(form)) break;
                }
            };
            timer.Start();
            var window = new MainForm(fileName);
            window.Show();
            Application.DoEvents();
            timer.Stop();
            return window;
        }

        public static string[] Items(ListView list)
        {
            var names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].Text;
            return names;
        }

        private static void Assert(bool condition, string what)
        {
            if (!condition) throw new InvalidOperationException(what + " failed");
        }
    }
}
