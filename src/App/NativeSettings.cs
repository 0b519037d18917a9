using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    internal static class NativeSettings
    {
        #region C# helpers

        // message and selection state
        public static string LastMessage;
        public static int ColorSlotCount;
        public static int ColorSlotIndex;
        public static int SelectionStart;
        public static int SelectionEnd;
        public static int SelectionLength;

        // cached layout
        internal static int CachedWidth;
        internal static int CachedHeight;
        internal static int CachedOffsetX;
        internal static string CachedLabel;
        internal static int CachedScaleX;
        internal static int CachedScaleY;
        internal static int FirstOffset;
        internal static int SecondOffset;
        internal static int ThirdOffset;
        internal static int FourthOffset;

        // colours
        public static uint ColorRed;
        public static uint ColorGreen;
        public static uint ColorBlue;
        public static uint ColorAlpha;
        public static uint ColorTint;
        public static uint ColorShade;
        public static uint ColorFill;
        public static uint ColorStroke;

        // check status
        public static uint Checksum = (uint)ConstantTable.Get(220);
        public static int LastHash = ConstantTable.Get(224);
        public static int HeaderValueA = ConstantTable.Get(228);
        public static int HeaderValueB = ConstantTable.Get(232);
        public static int OemCode = ConstantTable.Get(236);

        // dialogs
        public static ColorDialog ColorPicker = new ColorDialog();

        // options
        public static bool UseSystemPalette = ConstantTable.Get(240) != 0;
        public static bool CloseAfterExport = ConstantTable.Get(244) != 0;

        // retrieve local data
        private static void ApplyOptions()
        {
            ColorPicker.AllowFullOpen  = ConstantTable.Get(0)  != 0;
            ColorPicker.AnyColor       = ConstantTable.Get(4)  != 0;
            ColorPicker.FullOpen       = ConstantTable.Get(8)  != 0;
            ColorPicker.ShowHelp       = ConstantTable.Get(12) != 0;
            ColorPicker.SolidColorOnly = ConstantTable.Get(16) != 0;

            // read from dll
            OemCode = AppOEM();
        }

        // read options
        public static int LoadSettings()
        {
            // read file
            try
            {
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), StringTable.Get(1));
                FileStream reader = new FileStream(fileName, (FileMode)ConstantTable.Get(20), (FileAccess)ConstantTable.Get(24));

                // check
                int ccheck = (int)reader.Length - ConstantTable.Get(28);
                byte[] cData = new byte[ccheck];
                int cCheckEor = ConstantTable.Get(32);
                int cCheckShift = ConstantTable.Get(36) + ccheck % ConstantTable.Get(40);
                int i;
                int cByte = ConstantTable.Get(44);
                int cCheck = ConstantTable.Get(48);

                // read all data
                reader.Read(cData, ConstantTable.Get(52), ccheck);

                // compute checksum
                for (i = ConstantTable.Get(56); i < ccheck; i += ConstantTable.Get(96))
                {
                    int cSample = cData[i];
                    cByte ^= cSample << ((cCheckEor * ConstantTable.Get(60) % ConstantTable.Get(64)) & ConstantTable.Get(68));
                    cByte ^= cSample << ((ConstantTable.Get(72) - cCheckEor * ConstantTable.Get(76) % ConstantTable.Get(80)) & ConstantTable.Get(84));
                    LastHash = cByte;

                    if ((cCheckEor += ConstantTable.Get(88)) > cCheckShift) cCheckEor = ConstantTable.Get(92);
                }

                // read checksum and compare
                cCheck = reader.ReadByte();
                cCheck |= reader.ReadByte() << ConstantTable.Get(100);
                HeaderValueB = cCheck;
                cCheck |= reader.ReadByte() << ConstantTable.Get(104);
                cCheck |= reader.ReadByte() << ConstantTable.Get(108);
                HeaderValueA = cCheck;
                Checksum = (uint)(cByte ^ cCheck);

                // done
                reader.Close();
                if (cByte == cCheck)
                {
                    // retrieve data
                    ApplyOptions();
                    return ConstantTable.Get(112);
                }
            }
            catch (Exception)
            {
            }

            return ConstantTable.Get(116);
        }

        // convert string to managed
        public static string ReadNullTerminated(char[] src)
        {
            if (src == null) return "";

            int len;
            for (len = ConstantTable.Get(120); src[len] != 0; len += ConstantTable.Get(124)) ;

            return new String(src, ConstantTable.Get(128), len);
        }

        // convert string to unmanaged
        public static void CopyStringToBuffer(string text, ref char[] buffer)
        {
            // check conditions
            if (buffer == null || buffer.Length < ConstantTable.Get(132)) return;
            if (text == null) text = "";

            int i;
            char[] newString = text.ToCharArray();

            // copy chars
            for (i = ConstantTable.Get(136); i < buffer.Length; i += ConstantTable.Get(144))
            {
                if (i >= newString.Length) buffer[i] = (char)ConstantTable.Get(140);
                else buffer[i] = newString[i];
            }

            // add terminator
            buffer[buffer.Length - ConstantTable.Get(148)] = (char)ConstantTable.Get(152);
        }

        // set numeric
        public static void ClampNumericValue(NumericUpDown num, decimal val)
        {
            if (val < num.Minimum) num.Value = num.Minimum;
            else if (val > num.Maximum) num.Value = num.Maximum;
            else num.Value = val;
        }

        // convert memory and return handle
        public static IntPtr ToUnmanagedPointer(object structure)
        {
            if (structure == null) return (IntPtr)ConstantTable.Get(156);

            IntPtr pointer = Marshal.AllocHGlobal(Marshal.SizeOf(structure));
            Marshal.StructureToPtr(structure, pointer, ConstantTable.Get(160) != 0);

            return pointer;
        }

        // build text line
        public static string BuildMediaFileFilter(bool withOther)
        {
            string videoTypes = StringTable.Get(28);
            string imageTypes = StringTable.Get(212);
            string audioTypes = StringTable.Get(321);
            string otherTypes = StringTable.Get(459);
            string text;

            // main
            string[] parts = new string[ConstantTable.Get(164)];
            parts[ConstantTable.Get(168)] = StringTable.Get(482);
            parts[ConstantTable.Get(172)] = videoTypes;
            parts[ConstantTable.Get(176)] = StringTable.Get(515);
            parts[ConstantTable.Get(180)] = imageTypes;
            parts[ConstantTable.Get(184)] = StringTable.Get(515);
            parts[ConstantTable.Get(188)] = audioTypes;
            text = string.Concat(parts);

            // other files too
            if (withOther) text = string.Concat(text, StringTable.Get(515), otherTypes, StringTable.Get(518));
            else text = string.Concat(text, StringTable.Get(518));

            // one filter for each kind
            text = string.Concat(text, StringTable.Get(521), videoTypes, StringTable.Get(518));
            text = string.Concat(text, StringTable.Get(546), imageTypes, StringTable.Get(518));
            text = string.Concat(text, StringTable.Get(571), audioTypes, StringTable.Get(518));

            // other files
            if (withOther) text = string.Concat(text, StringTable.Get(596), otherTypes, StringTable.Get(518));
            return string.Concat(text, StringTable.Get(631));
        }

        // shut down or restart the system
        public static void ShutdownWindows(int flags)
        {
            TokenPrivileges privileges;
            IntPtr process = GetCurrentProcess();
            IntPtr token = IntPtr.Zero;
            OpenProcessToken(process, ConstantTable.Get(192), ref token);
            privileges.PrivilegeCount = ConstantTable.Get(196);
            privileges.Luid = ConstantTable.Get(200);
            privileges.Attributes = ConstantTable.Get(204);
            LookupPrivilegeValue(null, StringTable.Get(658), ref privileges.Luid);
            AdjustTokenPrivileges(token, ConstantTable.Get(208) != 0, ref privileges, ConstantTable.Get(212), IntPtr.Zero, IntPtr.Zero);
            ExitWindowsEx(flags, ConstantTable.Get(216));
        }

        #endregion

        #region Exported functions

        // token privileges
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokenPrivileges
        {
            public int PrivilegeCount;
            public long Luid;
            public int Attributes;
        }

        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);

        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool dis, ref TokenPrivileges newst, int chtok, IntPtr roldst, IntPtr ron);

        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(int flg, int rea);

        // main lib entries
        [DllImport("QuickPIPc.dll")]
        public static extern int AppInit(uint action);

        [DllImport("QuickPIPc.dll")]
        public static extern void AppEnd();

        [DllImport("QuickPIPc.dll")]
        public static extern int AppOEM();

        [DllImport("QuickPIPc.dll")]
        public static extern void ShowLog();

        [DllImport("QuickPIPc.dll")]
        public static extern int RecoveryStatus();

        [DllImport("QuickPIPc.dll")]
        public static extern int RecoverySubmitReport(uint level);

        [DllImport("QuickPIPc.dll")]
        public static extern int RecoveryApply();

        [DllImport("QuickPIPc.dll")]
        public static extern void RenderEnd();

        [DllImport("QuickPIPc.dll")]
        public static extern int EyedropperStart();

        [DllImport("QuickPIPc.dll")]
        public static extern int EyedropperGet();

        [DllImport("QuickPIPc.dll")]
        public static extern void EyedropperCancel();

        [DllImport("QuickPIPc.dll")]
        public static extern void SetMediaLibEnable(uint optionFlags);

        public static class AppInfo
        {
            public static string[] AppInfoStrings;

            // get functions
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string GetAppName();

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string GetAppVersion();

            [DllImport("QuickPIPc.dll")]
            public static extern int GetAppUpdateAvailable(uint doInquire);

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string GetAppBuildID();

            [DllImport("QuickPIPc.dll")]
            public static extern EditionInfo GetAppEdition();

            // instance events
            [DllImport("QuickPIPc.dll")]
            public static extern void GoFree();

            [DllImport("QuickPIPc.dll")]
            public static extern int GoFull([MarshalAs(UnmanagedType.LPWStr)] string serial, [MarshalAs(UnmanagedType.LPWStr)] string key, uint flags);

            // parameters
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string GetUser();

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string GetMediaLibList();

            static AppInfo()
            {
                string[] strings = new string[ConstantTable.Get(248)];
                strings[ConstantTable.Get(252)] = "";
                strings[ConstantTable.Get(256)] = StringTable.Get(697);
                strings[ConstantTable.Get(260)] = StringTable.Get(706);
                strings[ConstantTable.Get(264)] = "";
                AppInfoStrings = strings;
            }

            // enumerations
            public enum EditionInfo : uint
            {
                Unknown = 0,
                Free = 1,
                Basic = 2,
                Full = 3
            }
        }

        public static class InputApi
        {
            public static byte LastInputKind;
            public static string[] InputKindNames;

            #region Input library management

            // manage items
            [DllImport("QuickPIPc.dll")]
            public static extern uint InputCount();

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputAdd([MarshalAs(UnmanagedType.LPWStr)] string refName);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputCheckMultiPart([MarshalAs(UnmanagedType.LPWStr)] string refName);

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputAddMultiPart([MarshalAs(UnmanagedType.LPWStr)] string refName);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputChange(uint index, [MarshalAs(UnmanagedType.LPWStr)] string refName);

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputDuplicate(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputRemove(uint index, uint isReplace);

            // attributes
            [DllImport("QuickPIPc.dll")]
            public static extern uint InputFind([MarshalAs(UnmanagedType.LPWStr)] string name);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputRename(uint index, [MarshalAs(UnmanagedType.LPWStr)] string newName);

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputGetType(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputGetParent(uint index);

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string InputGetName(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern float InputGetOffset(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint InputAddSpecial(uint storeID);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputUpdateJoin(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputRemoveJoin(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputChangeOrder(uint index, int delta);

            // stores
            [DllImport("QuickPIPc.dll")]
            public static extern IntPtr InputGetMain(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern IntPtr InputGetAdjust(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputSetMain(uint index, ref InputInfo param);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputSetAdjust(uint index, ref InputAdjust param);

            // exports
            [DllImport("QuickPIPc.dll")]
            public static extern int InputExportSnapshot(uint index, float atSeconds, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern int InputExportAudio(uint index, float atSeconds, float duration, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            static InputApi()
            {
                string[] names = new string[ConstantTable.Get(268)];
                names[ConstantTable.Get(272)] = StringTable.Get(719);
                names[ConstantTable.Get(276)] = StringTable.Get(728);
                names[ConstantTable.Get(280)] = StringTable.Get(739);
                names[ConstantTable.Get(284)] = StringTable.Get(750);
                names[ConstantTable.Get(288)] = StringTable.Get(761);
                names[ConstantTable.Get(292)] = StringTable.Get(770);
                names[ConstantTable.Get(296)] = StringTable.Get(770);
                names[ConstantTable.Get(300)] = StringTable.Get(770);
                names[ConstantTable.Get(304)] = StringTable.Get(779);
                names[ConstantTable.Get(308)] = "";
                InputKindNames = names;
            }

            // enumerations
            public enum InputKind : byte
            {
                None = 0,
                Audio = 1,
                Video = 2,
                Image = 3,
                Text = 4,
                Shape = 5,
                Group = 6,
                Effect = 7,
                Transition = 8,
                Other = 9
            }

            // structures
            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
            public struct InputInfo
            {
                // fields
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public char[] Name;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)] public char[] Text;
                public byte Flags;
                public byte Mode;
                public byte Level;
                public byte Order;
                public ushort PosX;
                public ushort PosY;
                public float Width;
                public float Height;
                public float StartTime;
                public float Duration;
                public ushort Rows;
                public ushort Columns;
                public float Offset;
            }

            public enum InputStatus : byte
            {
                Idle = 0,
                Pending = 1,
                Running = 2,
                Paused = 3,
                Done = 4,
                Failed = 5
            }

            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
            public struct InputAdjust
            {
                // fields
                public byte Brightness;
                public byte Contrast;
                public byte Saturation;
                public byte Hue;
                public IntRect Crop;
                public float Opacity;
                public byte ChannelRed;
                public byte ChannelGreen;
                public byte ChannelBlue;
                public byte ChannelAlpha;
                public short Rotation;
                public byte FlipHorizontal;
                public byte FlipVertical;
                public byte Mute;
                public byte Loop;
                public byte Reverse;
                public byte Invert;
                public byte Sharpen;
                public byte Blur;
                public byte Glow;
                public byte Shadow;
            }
            #endregion
        }

        // input kinds a new display object can be made for, and the object types made for them
        public static class ObjectType
        {
            public const uint Primary = (uint)InputApi.InputKind.Audio;
            public const uint Secondary1 = (uint)InputApi.InputKind.Video;
            public const uint Secondary2 = (uint)InputApi.InputKind.Image;
            public const uint Unsupported1 = (uint)InputApi.InputKind.Text;
            public const uint Unsupported2 = (uint)InputApi.InputKind.Shape;
            public const uint Unsupported3 = (uint)InputApi.InputKind.Group;
            public const uint Unsupported4 = (uint)InputApi.InputKind.Effect;
            public const uint Unsupported5 = (uint)InputApi.InputKind.Transition;
            public const uint PrimaryObject = (uint)DispObjApi.DispObjType.Audio;
            public const uint SecondaryObject = (uint)DispObjApi.DispObjType.Video;
        }

        public static class DispObjApi
        {
            // last item
            public static uint LastDispObjId;

            // the input id that stands for no input, and its kind
            public const byte SpecialInput = 0;
            public const uint SpecialInputType = (uint)InputApi.InputKind.None;

            #region DispObj library management

            // manage items
            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjCount();

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjAdd(uint type, uint oldIndex);

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjAddEImageFromClipboard();

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjAddEImageFromFile([MarshalAs(UnmanagedType.LPWStr)] string name);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjRemove(uint index, uint unLink);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjRemoveInput(uint index, uint type);

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjDuplicate(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjChangeOrder(uint index, int delta, uint compositionMode);

            // attributes
            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjFind([MarshalAs(UnmanagedType.LPWStr)] string name);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjRename(uint index, [MarshalAs(UnmanagedType.LPWStr)] string newName);

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string DispObjGetName(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjGetType(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjExportSnapshot(uint index, float atSeconds, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            // input parameters
            [DllImport("QuickPIPc.dll")]
            public static extern IntPtr DispObjGet(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjSet(uint index, ref DispObjParam param);

            // type-specific parameters
            [DllImport("QuickPIPc.dll")]
            public static extern IntPtr DispObjGetParam(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjSetParam(uint index, IntPtr param);

            // styles
            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjExportStyle(uint index, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjImportStyle(uint index, [MarshalAs(UnmanagedType.LPWStr)] string fileName, uint region);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjListStyleInit(uint index, [MarshalAs(UnmanagedType.LPWStr)] string stylesDir);

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string DispObjListStyleGet(uint ownerID);

            // bitmap
            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjBitmapClear(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjBitmapImport(uint index, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjBitmapExport(uint index, [MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern byte DispObjBitmapGetOptions(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int DispObjBitmapSetOptions(uint index, byte bmpFlags);

            [DllImport("QuickPIPc.dll")]
            public static extern uint DispObjBitmapSimplePreview(uint index, IntPtr handle, uint width, uint height);

            // group
            [DllImport("QuickPIPc.dll")]
            public static extern void DispObjGroupCalcPosSize(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern void DispObjGroupChangePosSize(uint index);

            #endregion

            #region Type management

            // get name from type
            public static string GetTypeDescription(uint type)
            {
                string nameItem = "";

                // switch on item type
                switch ((DispObjType)(byte)type)
                {
                    case DispObjType.None:
                        nameItem = StringTable.Get(792);
                        break;

                    case DispObjType.Group:
                        nameItem = StringTable.Get(803);
                        break;

                    case DispObjType.Video:
                        nameItem = StringTable.Get(822);
                        break;

                    case DispObjType.Audio:
                        nameItem = StringTable.Get(739);
                        break;

                    case DispObjType.Text:
                        nameItem = StringTable.Get(882);
                        break;

                    case DispObjType.Shape:
                        nameItem = StringTable.Get(893);
                        break;

                    case DispObjType.Effect:
                        nameItem = StringTable.Get(853);
                        break;

                    case DispObjType.Transition:
                        nameItem = StringTable.Get(902);
                        break;

                    case DispObjType.Title:
                        nameItem = StringTable.Get(913);
                        break;

                    case DispObjType.Subtitle:
                        nameItem = StringTable.Get(932);
                        break;

                    case DispObjType.Caption:
                        nameItem = StringTable.Get(951);
                        break;

                    case DispObjType.Placeholder:
                        nameItem = StringTable.Get(972);
                        break;

                    case DispObjType.Template:
                        nameItem = StringTable.Get(989);
                        break;

                    case DispObjType.Keyframe:
                        nameItem = StringTable.Get(1008);
                        break;

                    case DispObjType.Mask:
                        nameItem = StringTable.Get(1023);
                        break;

                    case DispObjType.Overlay:
                        nameItem = StringTable.Get(1052);
                        break;

                    case DispObjType.Frame:
                        nameItem = StringTable.Get(1075);
                        break;

                    // unknowns
                    default:
                        nameItem = string.Concat(StringTable.Get(1086), (object)type);
                        break;
                }

                return nameItem;
            }

            // structures
            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
            public struct DispObjListStyle
            {
                // fields
                public uint Version;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)] public char[] Template;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public char[] Caption;
                public float Scale;
                public byte Bold;
                public byte Italic;
                public byte Underline;
                public byte Strike;
                public byte Align;
                public byte VerticalAlign;
                public byte Wrap;
                public byte Shadow;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public char[] FontName;
                public double Spacing;
                public double LineSpacing;
            }

            [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
            public struct DispObjParam
            {
                // fields
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public char[] Name;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public char[] Tag;
                public uint ParentId;
                public float PosX;
                public float PosY;
                public float Scale;
                public float Rotation;
                public float Depth;
                public byte Visible;
                public byte Locked;
                public byte Selected;
                public byte Hidden;
                public byte Enabled;
                public byte Grouped;
                public byte Linked;
                public byte Muted;
                public byte Solo;
                public byte Pinned;
                public byte Collapsed;
                public byte Expanded;
                public byte Highlighted;
                public byte Readonly;
                public byte Exported;
                public byte Reserved;
                public ushort Layer;
                public ushort ZOrder;
                public uint Color;
                public float Left;
                public float Top;
                public float Right;
                public float Bottom;
                public uint Flags2;
                public ushort Kind;
                public ushort Group;
                public uint Handle;
                public IntPtr Context;
                public uint Stamp;
                public IntPtr Owner;
            }

            // enumerations
            public enum DispObjType : byte
            {
                None = 0,
                Group = 1,
                Video = 10,
                Audio = 11,
                Text = 12,
                Shape = 13,
                Effect = 14,
                Transition = 30,
                Title = 31,
                Subtitle = 34,
                Caption = 35,
                Placeholder = 50,
                Template = 70,
                Marker = 71,
                Chapter = 72,
                Keyframe = 74,
                Mask = 75,
                Overlay = 76,
                Frame = 77
            }
            #endregion
        }

        public static class TimelineViewApi
        {
            // create data
            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineViewInit(IntPtr handle, uint width, uint height);

            // delete data
            [DllImport("QuickPIPc.dll")]
            public static extern void TimelineViewEnd();

            // redraw in context
            [DllImport("QuickPIPc.dll")]
            public static extern void TimelineViewRefresh(uint finishEditMode);

            // management
            [DllImport("QuickPIPc.dll")]
            public static extern uint TimelineViewGetMaxY();

            [DllImport("QuickPIPc.dll")]
            public static extern void TimelineViewSetPosition(float posX, uint newY, float zoom);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineViewFindXY(uint x, uint y, ref uint idInput, ref uint idObj, ref float atSeconds);

            [DllImport("QuickPIPc.dll")]
            public static extern void TimelineViewSetSelection(uint inputID, uint objID);
        }

        // structures
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct IntRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        public static class MainPreviewApi
        {
            // control preview
            [DllImport("QuickPIPc.dll")]
            public static extern int MainPreviewInit(IntPtr handle, uint width, uint height, uint bkgColor, uint timelineSource, float durationSeconds, uint saveWhileRendering, uint audioOnly);

            [DllImport("QuickPIPc.dll")]
            public static extern int MainPreviewInitForRender(IntPtr handle, uint width, uint height);

            [DllImport("QuickPIPc.dll")]
            public static extern void MainPreviewSetVolume(uint volume);

            [DllImport("QuickPIPc.dll")]
            public static extern void MainPreviewRun(float startSeconds, float framesPerSec, uint level);

            [DllImport("QuickPIPc.dll")]
            public static extern void MainPreviewRedraw();

            [DllImport("QuickPIPc.dll")]
            public static extern void MainPreviewStop();

            // get state
            [DllImport("QuickPIPc.dll")]
            public static extern float MainPreviewGetTime();

            [DllImport("QuickPIPc.dll")]
            public static extern uint MainPreviewIsRunning();

            // operations
            [DllImport("QuickPIPc.dll")]
            public static extern int MainPreviewExportSnapshot([MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern uint MainPreviewGetObjFromClick(int x, int y, uint ignoreHidden, float atSeconds);
        }

        public enum OutputState : uint
        {
            Idle = 0,
            Starting = 1,
            Running = 2,
            Paused = 3,
            Stopped = 4
        }

        public static class OutputHandlerApi
        {
            // create handlers for preview or export
            [DllImport("QuickPIPc.dll")]
            public static extern int OutputHandlerCreate(
                [MarshalAs(UnmanagedType.LPWStr)] string fileName,
                uint exportMode,
                uint imageWidth, uint imageHeight,
                float durationSeconds, float framesPerSecond,
                uint audioAvailable, uint audioBitRate,
                uint videoCodec, uint bitRate,
                uint listen,
                float previewScale,
                float previewQuality
            );

            [DllImport("QuickPIPc.dll")]
            public static extern void OutputHandlerStop();

            [DllImport("QuickPIPc.dll")]
            public static extern float OutputHandlerGetTime();

            [DllImport("QuickPIPc.dll")]
            public static extern uint OutputHandlerIsRunning();
        }

        public static class LocationApi
        {
            // get location name
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string LocationGetName(double longitude, double latitude);
        }

        public enum ProjectFlag : uint
        {
            None = 0,
            Locked = 1,
            Visible = 2,
            Muted = 3,
            Solo = 4,
            Pinned = 5,
            Reserved = 6
        }

        public static class ProjectApi
        {
            #region Fields

            // project settings
            public static uint ProjectWidth;
            public static uint ProjectHeight;
            public static uint ProjectFps;
            public static uint ProjectSampleRate;
            public static uint ProjectChannels;
            public static uint ProjectDuration;
            public static uint ProjectOffsetX;
            public static uint ProjectOffsetY;
            public static uint ProjectStartTime;
            public static uint ProjectEndTime;
            public static uint ProjectLoopCount;
            public static uint ProjectRevision;
            public static uint ProjectFrameCount;
            #endregion

            #region Exported functions

            // process
            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectNew();

            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectClose();

            [DllImport("QuickPIPc.dll")]
            public static extern int ProjectOpen([MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern int ProjectSave([MarshalAs(UnmanagedType.LPWStr)] string fileName);

            // attributes
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string ProjectGetUserText();

            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectSetUserText([MarshalAs(UnmanagedType.LPWStr)] string text);

            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectSetUndoPoint();

            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectUndo();

            [DllImport("QuickPIPc.dll")]
            public static extern float ProjectGetLength(uint forUserSelection);

            [DllImport("QuickPIPc.dll")]
            public static extern void ProjectSetLength(float seconds);

            // project wizard
            [DllImport("QuickPIPc.dll")]
            public static extern uint ProjectWizScanInput(uint initialID);

            [DllImport("QuickPIPc.dll")]
            public static extern unsafe int ProjectWizGetOpts(uint* mode, float* width, float* height, float* framesPerSec);

            [DllImport("QuickPIPc.dll")]
            public static extern int ProjectWizSetOpts(uint mode, float width, float height, float framesPerSec);
            #endregion
        }

        public static class InputHandlerApi
        {
            // check whether join allowed
            [DllImport("QuickPIPc.dll")]
            public static extern uint InputHandlerCheckJoin(uint inputID, uint newPos);
        }

        public static class SimplePreviewApi
        {
            // last handle
            public static uint LastPreviewId;

            // create data
            [DllImport("QuickPIPc.dll")]
            public static extern uint SimplePreviewCreateForInput(uint index, IntPtr handle, uint width, uint height, uint preserveAspect, uint firstFrame);

            [DllImport("QuickPIPc.dll")]
            public static extern uint SimplePreviewCreateForDispObj(uint index, IntPtr handle, uint width, uint height, uint preserveAspect);

            // destroy data
            [DllImport("QuickPIPc.dll")]
            public static extern void SimplePreviewClose(uint handleID);

            // draw into context
            [DllImport("QuickPIPc.dll")]
            public static extern int SimplePreviewDraw(uint handleID, float timeSeconds, uint waitVSync, uint isTouchDown);

            // redraw in context
            [DllImport("QuickPIPc.dll")]
            public static extern void SimplePreviewRedraw(uint handleID);
        }

        public static class MessageApi
        {
            // display message box
            [DllImport("QuickPIPc.dll")]
            public static extern void MessageDisplay(int messageID);

            // display previous message box
            [DllImport("QuickPIPc.dll")]
            public static extern void MessageDisplayLast();

            // put program debug code
            [DllImport("QuickPIPc.dll")]
            public static extern int MessageSetCode(int value);

            // get program debug code
            [DllImport("QuickPIPc.dll")]
            public static extern int MessageGetLastCode();

            // get most recent message text
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string MessageGetLastText();

            // get most recent function name
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string MessageGetLastFunc();

            // get message text
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string MessageGetText(int messageID);
        }

        public static class TimelineDispObjApi
        {
            // last item
            public static uint LastTimelineId;

            [DllImport("QuickPIPc.dll")]
            public static extern uint TimelineDispObjGetCount(uint cconst);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineDispObjZeroCount(uint cconst);

            [DllImport("QuickPIPc.dll")]
            public static extern float TimelineDispObjGetStart(uint cconst, uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineDispObjSetStart(uint cconst, uint index, float seconds);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineDispObjShift(uint cconst, uint index, float delta);

            [DllImport("QuickPIPc.dll")]
            public static extern uint TimelineDispObjAdd(uint cconst, float seconds);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineDispObjRemove(uint cconst, uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint TimelineDispObjGetInput(uint cconst, uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint TimelineDispObjGetChanged(uint cconst, uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int TimelineDispObjSetChanged(uint cconst, uint index, uint field, uint flags);

            // field change values
            public enum TimelineDispObjChange : uint
            {
                None = 0,
                Start = 1,
                Duration = 2,
                Position = 4,
                Layer = 8,
                Visibility = 16,
                Opacity = 32,
                Volume = 64,
                Color = 128,
                Transform = 256,
                Effects = 512,
                Keyframes = 1024,
                Markers = 2048,
                Tags = 4096,
                Selected = 8192
            }
        }

        public static class TemplateApi
        {
            // select file and options to export
            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateExportOpen([MarshalAs(UnmanagedType.LPWStr)] string fileName);

            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateExportAddInput(uint inputID, [MarshalAs(UnmanagedType.LPWStr)] string name);

            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateExportAddDispObj(uint inputID, [MarshalAs(UnmanagedType.LPWStr)] string name);

            // write
            [DllImport("QuickPIPc.dll")]
            public static extern void TemplateExportClose();

            // open and select input to apply
            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateImportLoad([MarshalAs(UnmanagedType.LPWStr)] string fileName, uint index, uint doApply);

            // apply selection
            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateImportApply();

            // cleanup
            [DllImport("QuickPIPc.dll")]
            public static extern void TemplateImportEnd();

            // information
            [DllImport("QuickPIPc.dll")]
            public static extern uint TemplateImportGetInputCount();

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string TemplateImportGetInputName(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint TemplateImportGetInputType(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern uint TemplateImportGetInputID(uint index);

            [DllImport("QuickPIPc.dll")]
            public static extern int TemplateImportSetInputID(uint index, uint inputID);

            // preview handle
            [DllImport("QuickPIPc.dll")]
            public static extern uint TemplateImportCreateSimplePreview(IntPtr handle, uint width, uint height);
        }

        public static class TimeConvertApi
        {
            // convert to systems
            [DllImport("QuickPIPc.dll")]
            public static extern float TimeStringToSeconds([MarshalAs(UnmanagedType.LPWStr)] string text);

            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string TimeSecondsToString(float atSeconds);

            // clean string
            [DllImport("QuickPIPc.dll")]
            [return: MarshalAs(UnmanagedType.LPWStr)]
            public static extern string TimeCleanString([MarshalAs(UnmanagedType.LPWStr)] string text);
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct FloatRect
        {
            public float Left;
            public float Top;
            public float Right;
            public float Bottom;
        }
        #endregion
    }
}
