/*
 * Starts the Windows Forms application and holds shared static helpers. Main shows a splash form,
 * fills the installed-font list, detects Windows 7 or later, and stops with a message if
 * NativeSettings.LoadSettings returns zero or less; otherwise it runs MainForm with the first
 * command-line argument, or an empty string if there is none. On that path Main leaves the splash
 * open, so it stays up until the public CloseSplash is called. Settings are string or DWORD values
 * under one HKEY_CURRENT_USER subkey, and that subkey's path, like the data folder name, is taken
 * from StringTable according to NativeSettings.OemCode.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App
{
    static class AppStartup
    {
        /// <summary>
        /// The splash form. It is null after CloseSplash, which disposes it.
        /// </summary>
        private static SplashForm2 theSplash;
        /// <summary>
        /// Guards SetSplashStatus and CloseSplash, so calls made after the splash has closed do
        /// nothing.
        /// </summary>
        private static bool mySplashShowing;
        public static bool IsWindows7OrLater;
        /// <summary>
        /// Number of valid entries in fontFamilyNames, set by LoadInstalledFonts.
        /// </summary>
        public static int fontCount;
        public static string[] fontFamilyNames;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Cursor.Current = Cursors.AppStarting;

            // Show plus DoEvents lets the splash paint before the slow font enumeration, because
            // the message loop does not start until Application.Run.
            theSplash = new SplashForm2();
            mySplashShowing = true;
            theSplash.Show();
            Application.DoEvents();
            theSplash.SetStatus(StringTable.Get(68575));
            LoadInstalledFonts();
            theSplash.SetStatus(StringTable.Get(68598));

            OperatingSystem osInfo = Environment.OSVersion;
            if (osInfo.Platform == PlatformID.Win32NT)
            {
                // Windows 7 reports version 6.1, so this accepts 6.1 and higher minors, or any
                // major above 6.
                if ((osInfo.Version.Major == 6 && osInfo.Version.Minor >= 1) || osInfo.Version.Major > 6)
                {
                    IsWindows7OrLater = true;
                }

            }

            // A result of zero or less ends start-up: the splash is closed first, so the message
            // box is not left behind it, and MainForm is never created.
            if (NativeSettings.LoadSettings() <= 0)
            {
                CloseSplash();
                DialogResult result = MessageBox.Show(StringTable.Get(68621), Application.ProductName);
                return;
            }

            string file_name = "";
            if (args.Length >= 1)
            {
                file_name = args[0];
            }

            theSplash.SetStatus(StringTable.Get(68789));

            Application.Run(new MainForm(file_name));
        }


        /// <summary>
        /// Can be called more than once: the second call finds the flag cleared and only resets the
        /// cursor again.
        /// </summary>
        static public void CloseSplash()
        {
            if (mySplashShowing == true)
            {
                if (theSplash != null)
                {
                    theSplash.Close();
                    theSplash.Dispose();
                    theSplash = null;
                }
            }
            mySplashShowing = false;
            Cursor.Current = Cursors.Default;
        }

        static public void SetSplashStatus(string text)
        {
            if (mySplashShowing == true)
            {
                if (theSplash != null)
                {
                    theSplash.SetStatus(text);
                }
            }
        }

        /// <summary>
        /// Keeps only families that have a Regular style, in collection order. For example, with
        /// three families where the second lacks Regular, fontCount becomes 2 and fontFamilyNames
        /// holds the first and third names.
        /// </summary>
        public static void LoadInstalledFonts()
        {
            System.Drawing.Text.InstalledFontCollection insFont = new System.Drawing.Text.InstalledFontCollection();
            int TheFontCount = (int)insFont.Families.Length;
            int counter;
            // Sized for every family; only the first fontCount slots are filled, and they are
            // copied below into an array of exactly that length.
            string[] regularFonts = new string[TheFontCount];
            counter = (int)0;
            fontCount = (int)0;
            for (; counter < TheFontCount; counter += 1)
            {
                if (insFont.Families[counter].IsStyleAvailable(System.Drawing.FontStyle.Regular) == true)
                {
                    regularFonts[fontCount++] = insFont.Families[counter].Name;
                }
            }
            fontFamilyNames = new string[fontCount];
            for (counter = 0; counter < fontCount; counter += 1)
            {
                fontFamilyNames[counter] = regularFonts[counter];
            }
        }

        /// <summary>
        /// Returns the application-data folder, plus the_additional_path_chain when it is
        /// non-empty, creating each level if it is missing. Creation errors are swallowed, so the
        /// returned path may not exist. A rooted chain replaces the base path, because that is what
        /// Path.Combine does.
        /// </summary>
        public static string EnsureDataFolder(string the_additional_path_chain)
        {
            string appPath = StringTable.Get(68822);
            if (NativeSettings.OemCode == (int)System.PlatformID.MacOSX)
            {
                appPath = StringTable.Get(68843);
            }
            else if (NativeSettings.OemCode == (int)System.PlatformID.Unix)
            {
                appPath = StringTable.Get(50122);
            }
            string app_data__path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), appPath);
            if (!System.IO.Directory.Exists(app_data__path))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(app_data__path);
                }
                catch (Exception)
                {
                }
            }
            if (the_additional_path_chain.Length > 0)
            {
                app_data__path = System.IO.Path.Combine(app_data__path, the_additional_path_chain);
                if (!System.IO.Directory.Exists(app_data__path))
                {
                    try
                    {
                        System.IO.DirectoryInfo rvDir = System.IO.Directory.CreateDirectory(app_data__path);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return app_data__path;
        }

        /// <summary>
        /// Tries four setting names in turn: the given name, then three names from StringTable. It
        /// returns the first value that names an existing directory, or an empty string if none
        /// does. A missing setting reads as an empty string, and Directory.Exists returns false for
        /// it.
        /// </summary>
        public static string FindExistingFolder(string settingName)
        {
            string mySaveString;

            mySaveString = ReadStringSetting(settingName, "");
            if (!System.IO.Directory.Exists(mySaveString)) { mySaveString = ""; }
            if ("" == mySaveString){
                mySaveString = ReadStringSetting(StringTable.Get(14621), "");
                if (!System.IO.Directory.Exists(mySaveString)) { mySaveString = ""; }
            }
            if ("" == mySaveString) {
                mySaveString = ReadStringSetting(StringTable.Get(1341), "");
                if (!System.IO.Directory.Exists(mySaveString)) { mySaveString = ""; }
            }
            if ("" == mySaveString) {
                mySaveString = ReadStringSetting(StringTable.Get(3544), "");
                if (!System.IO.Directory.Exists(mySaveString)) { mySaveString = ""; }
            }
            
            return mySaveString;
        }

        public static void SaveSetting(string settingName, string settingValue)
        {
            WriteStringSetting(settingName, settingValue);
        }

        /// <summary>
        /// Returns defaultValue when the key or value is missing or is not a DWORD. A missing key
        /// makes OpenSubKey return null, and a missing value makes GetValueKind throw; both are
        /// caught below.
        /// </summary>
        public static int ReadIntSetting(string settingName, int defaultValue)
        {
            int mySaveString = defaultValue;

            try
            {
                string appPath = StringTable.Get(68870);
                if (NativeSettings.OemCode == (int)System.PlatformID.MacOSX)
                {
                    appPath = StringTable.Get(68909);
                }
                else if (NativeSettings.OemCode == (int)System.PlatformID.Unix)
                {
                    appPath = StringTable.Get(68954);
                }

                using (Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(appPath, false))
                {
                    if (appKey.GetValueKind(settingName) == Microsoft.Win32.RegistryValueKind.DWord)
                    {
                        mySaveString = System.Convert.ToInt32(appKey.GetValue(settingName, defaultValue));
                    }
                }
            }
            catch (Exception)
            {

            }

            return mySaveString;
        }

        public static void WriteIntSetting(string settingName, int settingValue)
        {
            try
            {
                string appPath = StringTable.Get(68870);
                if (NativeSettings.OemCode == (int)System.PlatformID.MacOSX)
                {
                    appPath = StringTable.Get(68909);
                }
                else if (NativeSettings.OemCode == (int)System.PlatformID.Unix)
                {
                    appPath = StringTable.Get(68954);
                }

                // CreateSubKey opens the key, or creates it if it does not exist, so the first
                // write also creates the settings key.
                Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(appPath);
                appKey.SetValue(settingName, settingValue, Microsoft.Win32.RegistryValueKind.DWord);
                appKey.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Works like ReadIntSetting but accepts only values of kind String; anything else leaves
        /// defaultValue.
        /// </summary>
        public static string ReadStringSetting(string settingName, string defaultValue)
        {
            string mySaveString = defaultValue;

            try
            {
                string appPath = StringTable.Get(68870);
                if (NativeSettings.OemCode == (int)System.PlatformID.MacOSX)
                {
                    appPath = StringTable.Get(68909);
                }
                else if (NativeSettings.OemCode == (int)System.PlatformID.Unix)
                {
                    appPath = StringTable.Get(68954);
                }

                using (Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(appPath, false))
                {
                    if (appKey.GetValueKind(settingName) == Microsoft.Win32.RegistryValueKind.String)
                    {
                        mySaveString = System.Convert.ToString(appKey.GetValue(settingName, defaultValue));
                    }
                }
            }
            catch (Exception)
            {

            }

            return mySaveString;
        }

        public static void WriteStringSetting(string settingName, string settingValue)
        {
            try
            {
                string appPath = StringTable.Get(68870);
                if (NativeSettings.OemCode == (int)System.PlatformID.MacOSX)
                {
                    appPath = StringTable.Get(68909);
                }
                else if (NativeSettings.OemCode == (int)System.PlatformID.Unix)
                {
                    appPath = StringTable.Get(68954);
                }

                Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(appPath);
                appKey.SetValue(settingName, settingValue, Microsoft.Win32.RegistryValueKind.String);
                appKey.Close();
            }
            catch (Exception)
            {

            }
        }

        public static void OpenFile(string theFile_path){
            OpenFile(theFile_path, StringTable.Get(51336));
        }

        /// <summary>
        /// Paths that start with the StringTable prefix are resolved against the executable's
        /// folder; any other path is passed on unchanged. The shell then opens the file with its
        /// associated program. On failure, a message with the path and exception text is shown,
        /// titled theTitle.
        /// </summary>
        public static void OpenFile(string theFile_path, string theTitle)
        {
            string path = theFile_path;
            try
            {
                if (theFile_path.StartsWith(StringTable.Get(68989), System.StringComparison.Ordinal))
                {                    
                    path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), theFile_path);
                }
                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.UseShellExecute = true;
                myProcess.StartInfo.FileName = path;
                bool started = myProcess.Start();
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(StringTable.Get(68998) + path + StringTable.Get(1586) + ex.Message, theTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                  
        }

        /// <summary>
        /// Shifts each character up by the key character at i modulo the key length, plus i, and
        /// wraps results above 126 back by 94. Example: text "A" (65), key "B" (66) at i=0 gives
        /// 131, and 131-94 is 37 ('%'). Processing stops at the first NUL, and the characters after
        /// it are kept unchanged. An empty key makes the modulo throw DivideByZeroException.
        /// </summary>
        public static string AddKeyedOffset(string text, string key)
        {
            char[] the_Text = text.ToCharArray();
            char[] the_Key = key.ToCharArray();
            long shift;
            for (int i = 0; i < the_Text.Length; i++)
            {
                if (the_Text[i] == (char)0) { break; }
                shift = the_Text[i];
                shift += (long)the_Key[i % the_Key.Length] + i;
                if (shift > 126)
                {
                    shift -= (long)94;
                }
                the_Text[i] = (char)shift;
            }
            return new string(the_Text);
        }

        /// <summary>
        /// Reverses AddKeyedOffset with the same key: it subtracts the key character plus i, and
        /// adds 94 when the result is below 32. Continuing the example, 37-66-0 is -29, and -29+94
        /// gives 65 ('A').
        /// </summary>
        public static string SubtractKeyedOffset(string text, string key)
        {
            char[] the_Text = text.ToCharArray();
            char[] the_Key = key.ToCharArray();
            long shift;
            for (int i = 0; i < the_Text.Length; i++)
            {
                if (the_Text[i] == (char)0) { break; }
                shift = the_Text[i];
                shift -= (long)the_Key[i % the_Key.Length] + i;
                if (shift < 32)
                {
                    shift += (long)94;
                }
                the_Text[i] = (char)shift;
            }
            return new string(the_Text);
        }

        public static class NativeWindow
        {
            /// <summary>
            /// WM_SETREDRAW: a wParam of false stops the window from repainting, and true allows it
            /// again.
            /// </summary>
            private static int WM_SETREDRAW = 0x000B;

            [DllImport("user32.dll")]
            public extern static int SendMessage(IntPtr hwnd, int msg, bool wParam, int lParam);

            /// <summary>
            /// Pair each call with ResumeRedraw; until then the control does not repaint.
            /// </summary>
            public static void SuspendRedraw(Control control)
            {
                SendMessage(control.Handle, WM_SETREDRAW, false, 0);
            }

            public static void ResumeRedraw(Control control)
            {
                int returnVal = SendMessage(control.Handle, WM_SETREDRAW, true, 0);
                // Painting that was suppressed is not replayed when redraw is switched back on, so
                // Refresh forces a full repaint.
                control.Refresh();
            }
        }
    }
}
