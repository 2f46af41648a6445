using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using static Zalmenia.Display.Lib.Monitor;

namespace Zalmenia.Display.Lib {
    public class Monitor {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DEVMODE {
            // Specifies the number of characters in the dmDeviceName array.
            // CCHDEVICENAME is defined as 32;
            private const int CCHDEVICENAME = (32);
            private const int CCHFORMNAME = (32);

            /// <summary>
            /// A null-terminated string that specifies the "friendly name" of the printer or display;
            /// for example, "PnP Monitor on DISPLAY2".
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string dmDeviceName;
            
            /// <summary>
            /// The version number of the initialization data specification on which the structure is based.The current value is 0x0401.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort dmSpecVersion;

            /// <summary>
            /// The printer driver version number assigned by the printer driver developer.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort dmDriverVersion;

            /// <summary>
            ///  The size, in bytes, of the DEVMODE structure.<br/>
            ///  This member does not include any private driver data(data beyond the defined fields in DEVMODE).
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort dmSize;

            /// <summary>
            ///  The size, in bytes, of the private driver data that follows this structure.<br/>
            ///  If a device driver does not use device-independent data, this member can be 0.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort dmDriverExtra;

            /// <summary>
            ///  Specifies whether certain members of the DEVMODE structure have been initialized.<br/>
            ///  If a printer driver sets a member, it sets the corresponding flag in dmFields.<br/>
            ///  To support forms, display attributes and Direct Draw modes, only dmFields
            /// &amp; ( DM_BITSPERPEL | DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY | DM_DISPLAYFLAGS)
            ///  are used and manipulated.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmFields;
            public DUMMYUNIONNAME_ DUMMYUNIONNAME;

            /// <summary>
            /// Switches between color and monochrome on color printers.<br/>
            /// If a printer driver sets this field, it also must set the DM_COLOR flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short dmColor;
            
            /// <summary>
            /// Specifies whether double-sided printing is supported. This member can be one of the following values,
            /// If a printer driver sets this field, it also must set the DM_DUPLEX flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short dmDuplex;
            
            /// <summary>
            /// The resolution, in dots per inch (dpi), in the y-direction. <br/>
            /// If a printer driver sets this field, it also must set the DM_YRESOLUTION flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short dmYResolution;

            /// <summary>
            /// Specifies how to print TrueType fonts on the printer.<br/>
            /// The following table lists valid driver-defined values
            /// and the corresponding interpretation of those values.<br/>
            /// If a printer driver sets this field, it also must set the DM_TTOPTION flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short dmTTOption;

            /// <summary>
            /// Specifies whether collation should be used when printing multiple copies.<br/>
            /// This member can be one of the following values.<br/>
            /// If a printer driver sets this field, it also must set the DM_COLLATE flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.I2)]
            public short dmCollate;

            /// <summary>
            /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
            ///   Specifies the name of the form to use; for example, “Letter” or “Legal”.<br/>
            ///   This member is a null-terminated string.<br/>
            /// Windows 95: This member is not supported.<br/>
            /// If a printer driver sets this field, it also must set the DM_FORMNAME flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHFORMNAME)]
            public string dmFormName;

            /// <summary>
            /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
            /// Specifies the number of pixels per logical inch.<br/>
            /// Windows 95: This member is not supported.<br/>
            /// If a printer driver sets this field, it also must set the DM_LOGPIXELS flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U2)]
            public ushort dmLogPixels;

            /// <summary>
            /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
            /// Specifies the depth, in bits per pixel, of the display.<br/>
            /// Typical values are 16 and 24.<br/>
            /// Windows 95: This member is not supported.<br/>
            /// If a printer driver sets this field, it also must set the DM_BITSPERPEL flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmBitsPerPel;

            /// <summary>
            /// Specifies the width, in pixels, of the visible device surface.<br/>
            /// If a printer driver sets this field, it also must set the DM_PELSWIDTH flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmPelsWidth;

            /// <summary>
            /// Specifies the height, in pixels, of the visible device surface.<br/>
            /// If a printer driver sets this field, it also must set the DM_PELSHEIGHT flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmPelsHeight;
            public DUMMYUNIONNAME2_ DUMMYUNIONNAME2;

            /// <summary>
            /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
            /// Specifies the frequency, in hertz (cycles per second), of the display device in a particular mode.<br/>
            /// Windows 95: This member is not supported.<br/>
            /// If a printer driver sets this field, it also must set the DM_DISPLAYFREQUENCY flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmDisplayFrequency;

            /// <summary>
            /// Windows 95/98/Me, Windows 2000/XP: This member is not supported. Windows NT 4.0: This member is reserved and must be zero.
            /// Windows Server 2003: This member specifies how ICM is handled.For a non-ICM application, this member determines if ICM is enabled
            /// or disabled.For ICM applications, Windows determines whether ICM is enabled or disabled, and this member is ignored.
            /// This member can be one of the following values
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmICMMethod;

            /// <summary>
            /// Windows 95/98/Me, Windows 2000/XP: This member is not supported. Windows NT 4.0: This member is reserved and must be zero.
            /// Windows Server 2003: Specifies which device color matching method (CMM) to use.This member can be one of the predefined drivers or a user-installed driver.
            /// I this member is zero, Windows chooses the CMM.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmICMIntent;

            /// <summary>
            /// Windows 95/98/Me, Windows 2000/XP: This member is not supported. Windows NT 4.0: This member is reserved and must be zero.
            /// Windows Server 2003: Specifies the media type to be printed.This member can be one of the following values.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmMediaType;

            /// <summary>
            /// Windows 95/98/Me, Windows 2000/XP: This member is not supported. Windows NT 4.0: This member is reserved and must be zero.
            /// Windows Server 2003: Specifies how dithering is to be done.
            /// This member can be one of the following values
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmDitherType;

            /// <summary>
            /// Reserved; do not use.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmReserved1;

            /// <summary>
            /// Reserved; do not use.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmReserved2;

            /// <summary>
            /// Windows 2000/XP: This member is not supported by Windows 95/98/Me or Windows NT 4.0.
            /// Used in Windows 2000 to specify the left coordinate of a display device inside a panning window.
            /// Windows XP: Identify the portion, in pixels, of a virtual display surface
            /// that corresponds to the current viewport extent.
            /// If a printer driver sets this member, it also must set the DM_PANNINGWIDTH flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmPanningWidth;

            /// <summary>
            /// Windows 2000/XP: This member is not supported by Windows 95/98/Me or Windows NT 4.0.
            /// Used in Windows 2000 to specify the top coordinate of a display device inside a panning window.
            /// Windows XP: Identify the portion, in pixels, of a virtual display surface
            /// that corresponds to the current viewport extent.
            /// If a printer driver sets this member, it also must set the DM_PANNINGHEIGHT flag in the dmFields member.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public uint dmPanningHeight;

            /// <summary>
            /// dmSize must hold the managed marshalled size so EnumDisplaySettings knows which
            /// layout it fills; the strings start empty so that marshalling never sees null.
            /// </summary>
            public DEVMODE() {
                this = default;
                dmDeviceName = string.Empty;
                dmSize = (ushort)Marshal.SizeOf<DEVMODE>();
                dmFormName = string.Empty;
            }

            /// <summary>
            /// dmDisplayFlags and dmNup overlay the same 4 bytes, mirroring the native union.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 4, Pack = 1)]
            public struct DUMMYUNIONNAME2_ {

                [FieldOffset(0)]
                [MarshalAs(UnmanagedType.U4)]
                public uint dmDisplayFlags;

                [FieldOffset(0)]
                [MarshalAs(UnmanagedType.U4)]
                public uint dmNup;
            }

            /// <summary>
            /// The three members overlay the same 16 bytes at offset 0: the printer fields, a
            /// position alone, or a position followed by display orientation and fixed output.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size = 16, Pack = 1)]
            public struct DUMMYUNIONNAME_ {

                [FieldOffset(0)]
                public DUMMYSTRUCTNAME_ DUMMYSTRUCTNAME;

                /// <summary>
                /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
                /// The position, in device units, of the upper-left corner of the display device rectangle.
                /// This member is only valid if the driver sets the DM_POSITION flag in the dmFields member.
                /// Windows 95: This member is not supported.<br/>
                /// </summary>
                [FieldOffset(0)]
                [MarshalAs(UnmanagedType.Struct)]
                public POINTL dmPosition;

                [FieldOffset(0)]
                public DUMMYSTRUCTNAME2_ DUMMYSTRUCTNAME2;


                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct DUMMYSTRUCTNAME2_ {

                    /// <summary>
                    /// Windows 95/98/Me, Windows NT 4.0 and later:<br/>
                    /// The position, in device units, of the upper-left corner of the display device rectangle.
                    /// This member is only valid if the driver sets the DM_POSITION flag in the dmFields member.
                    /// Windows 95: This member is not supported.<br/>
                    /// </summary>
                    [MarshalAs(UnmanagedType.Struct)]
                    public POINTL dmPosition;

                    [MarshalAs(UnmanagedType.U4)]
                    public uint dmDisplayOrientation;

                    [MarshalAs(UnmanagedType.U4)]
                    public uint dmDisplayFixedOutput;

                    // dmDisplayFixedOutput's Enum
                    // microsoft.com/zh-cn/previous-versions/windows/apps/dd183565(v=vs.85)#parameters
                    // DMDFO_DEFAULT
                    // DMDFO_STRETCH
                    // DMDFO_CENTER
                }

                [StructLayout(LayoutKind.Sequential, Pack = 1)]
                public struct DUMMYSTRUCTNAME_ {
                    /// <summary>
                    /// Selects the orientation.
                    /// If the printer does not support portrait mode or landscape mode, it ignores this member.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmOrientation;

                    /// <summary>
                    /// Selects the size of the paper to print on.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmPaperSize;

                    /// <summary>
                    /// Overrides the length of the paper as specified by the dmPaperSize member.
                    /// If the dmPaperLength member is zero, the length is determined
                    /// by the dmPaperSize member.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmPaperLength;

                    /// <summary>
                    /// Overrides the width of the paper as specified by the dmPaperSize member.
                    /// If the dmPaperWidth member is zero, the width is determined
                    /// by the dmPaperSize member.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmPaperWidth;

                    /// <summary>
                    /// Specifies the factor by which the printed output is to be scaled.<br/>
                    /// The apparent page size is scaled from the actual page size by a factor of dmScale / 100.<br/>
                    /// For example, a letter-sized page with a dmScale value of 50 would be
                    /// scaled down to 8.5 by 11 inches
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmScale;

                    /// <summary>
                    /// Selects the number of copies printed if the device supports multiple-page copies.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmCopies;

                    /// <summary>
                    /// Selects the default paper bin. If the printer supports multiple bins, the printer uses this value as the default bin.
                    /// This member can be one of the following predefined bins
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmDefaultSource;

                    /// <summary>
                    /// Specifies the printer resolution.<br/>
                    /// Values less than DMRES_DRAFT represent a target print quality in dots per inch (dpi)
                    /// such as 300 and 600; in this case, draft mode is the lowest resolution the printer supports.
                    /// This member can be one of the following predefined values or a device-specific value greater than DMRES_DRAFT.
                    /// </summary>
                    [MarshalAs(UnmanagedType.I2)]
                    public short dmPrintQuality;
                }
            }
        }

        internal enum DevModeDisplayFixedOutput : int {
            DMDFO_DEFAULT = 0,
            DMDFO_STRETCH = 1,
            DMDFO_CENTER = 2
        }

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true, BestFitMapping = false, SetLastError = true)]
        private delegate bool MONITORENUMPROC(IntPtr hMonitor, IntPtr hdcMonitor, IntPtr lprcMonitor, IntPtr dwData);

        private const int EDD_GET_DEVICE_INTERFACE_NAME = 0x00000001;
        private const int DISPLAY_DEVICE_ACTIVE = 0x00000001;
        private const int DISPLAY_DEVICE_MIRRORING_DRIVER = 0x00000008;
        /// <summary>
        /// Any shared bit gives a positive result, except when the shared bit is the sign bit,
        /// where the AND is negative and this returns false.
        /// </summary>
        private static bool WI_IsFlagSet(int val, int flag) { return ((val) & (flag)) > 0; }
        private static bool WI_IsFlagClear(int val, int flag) { return ((val) & (flag)) == 0; }

        [DllImport("User32.dll", EntryPoint = "GetMonitorInfo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool GetMonitorInfoExtern([In] IntPtr hmonitor, ref Structs.MONITORINFOEX info);

        /// <summary>
        /// Collects a handle and MONITORINFOEX for every monitor; a monitor whose GetMonitorInfo
        /// call fails is skipped silently, and the enumeration always continues.
        /// </summary>
        public static List<(IntPtr monitor, Structs.MONITORINFOEX info)> GetAllMonitorInfo() {
            List<(IntPtr monitor, Structs.MONITORINFOEX info)> result = new List<(IntPtr monitor, Structs.MONITORINFOEX info)>();

            EnumDisplayMonitors(
                IntPtr.Zero,
                IntPtr.Zero,
                delegate (IntPtr monitor, IntPtr hdc, IntPtr pRect, IntPtr param) {
                    // A fresh struct per call is used; GetMonitorInfo normally needs cbSize set
                    // first, which relies on the MONITORINFOEX constructor in Structs.
                    Structs.MONITORINFOEX info = new Structs.MONITORINFOEX();
                    if (GetMonitorInfoExtern(monitor, ref info)) {
                        result.Add((monitor, info));
                    }
                    // Returning true keeps EnumDisplayMonitors going; false would stop after this
                    // monitor.
                    return true;
                },
                IntPtr.Zero);

            return result;
        }

        /// <summary>
        /// Builds one MonitorId per monitor reported by EnumDisplayMonitors, in that order, with
        /// serialNumber left unset; IdentifyMonitors fills it later.
        /// </summary>
        public static List<Structs.MonitorId> GetDisplays() {
            List<(IntPtr monitor, Structs.MONITORINFOEX info)> monitorinfos = GetAllMonitorInfo();
            List<Structs.MonitorId> result = new List<Structs.MonitorId>();
            foreach (var (monitor, info) in monitorinfos)
            {
                Structs.DISPLAY_DEVICE displayDevice = new Structs.DISPLAY_DEVICE();
                Structs.MonitorId monitorId = new Structs.MonitorId { monitor = monitor };

                bool is_first_device = false;

                // EnumDisplayDevices with an adapter name walks that adapter's monitor children;
                // the loop ends when the call returns false for an index past the last child.
                for (uint i = 0; EnumDisplayDevices(info.szDevice, i, ref displayDevice, EDD_GET_DEVICE_INTERFACE_NAME); ++i) {
                    Logger.Print($"Get display device for display {info.szDevice} : {displayDevice.DeviceID}");

                    // Only a child that is both active and not a mirroring driver is accepted; the
                    // first such child wins and later ones are ignored.
                    if (WI_IsFlagSet(displayDevice.StateFlags, DISPLAY_DEVICE_ACTIVE) &&
                        WI_IsFlagClear(displayDevice.StateFlags, DISPLAY_DEVICE_MIRRORING_DRIVER)) {
                        // The break leaves displayDevice holding the accepted child; without it
                        // the struct would be overwritten by the next iteration.
                        is_first_device = true;
                        break;
                    }
                }

                if (is_first_device) {
                    monitorId.deviceId = SplitDisplayDeviceId(displayDevice.DeviceID);
                    try {
                        string tmp = displayDevice.DeviceName;
                        // LastIndexOf returns -1 when the name has no backslash, and Substring(0,
                        // -1) then throws; the catch below turns that into number 0.
                        tmp = tmp.Substring(0, tmp.LastIndexOf('\\'));
                        tmp = Remove_non_digits(tmp);
                        monitorId.deviceId.number = int.Parse(tmp);
                    } catch (Exception e) {
                        // The first active, non-mirroring adapter child was found, so the monitor
                        // number comes from its DeviceName with the last backslash segment dropped
                        // and only the digits kept; any parse failure falls back to number 0
                        // rather than aborting the whole enumeration.
                        Logger.PrintError(e);
                        Logger.PrintError($"Failed to get monitor number from {displayDevice.DeviceName}");
                        monitorId.deviceId.number = 0;
                    }
                } else {
                    // No active, non-mirroring child was found, so the adapter name itself stands
                    // in as the id and instanceId is left empty; matching against WMI ids in
                    // IdentifyMonitors will then usually find nothing for this entry.
                    monitorId.deviceId.id = info.szDevice;
                    monitorId.deviceId.instanceId = string.Empty;

                    // The last Win32 error is read here only for logging; it reflects whatever
                    // call failed last and may not describe why no device matched.
                    Logger.Print($"No active monitor found for {info.szDevice} : " +
                        $"{new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message}");

                    try {
                        string tmp = info.szDevice;
                        tmp = Remove_non_digits(tmp);
                        monitorId.deviceId.number = int.Parse(tmp);
                    } catch (Exception e) {
                        Logger.PrintError(e);
                        Logger.Print($"Failed to get display number from {info.szDevice}");
                        monitorId.deviceId.number = 0;
                    }
                }
                result.Add(monitorId);
            }

            return result;
        }

        /// <summary>
        /// Same matching as GetDisplays, but yields lazily and pairs each MonitorId with the
        /// adapter device name; the monitor list is still taken in full before the first item is
        /// yielded.
        /// </summary>
        public static IEnumerable<(string displayName, Structs.MonitorId monitorid)> GetDisplaysNameId() {
            foreach (var (monitor, info) in GetAllMonitorInfo())
            {
                Structs.DISPLAY_DEVICE displayDevice = new Structs.DISPLAY_DEVICE();
                Structs.MonitorId monitorId = new Structs.MonitorId { monitor = monitor };

                bool is_first_device = false;

                for (uint i = 0; EnumDisplayDevices(info.szDevice, i, ref displayDevice, EDD_GET_DEVICE_INTERFACE_NAME); ++i) {
                    Logger.Print($"Get display device for display {info.szDevice} : {displayDevice.DeviceID}");

                    if (WI_IsFlagSet(displayDevice.StateFlags, DISPLAY_DEVICE_ACTIVE) &&
                        WI_IsFlagClear(displayDevice.StateFlags, DISPLAY_DEVICE_MIRRORING_DRIVER)) {
                        is_first_device = true;
                        break;
                    }
                }

                if (is_first_device) {
                    monitorId.deviceId = SplitDisplayDeviceId(displayDevice.DeviceID);
                    try {
                        string tmp = displayDevice.DeviceName;
                        tmp = tmp.Substring(0, tmp.LastIndexOf('\\'));
                        tmp = Remove_non_digits(tmp);
                        monitorId.deviceId.number = int.Parse(tmp);
                    } catch (Exception e) {
                        Logger.PrintError(e);
                        Logger.PrintError($"Failed to get monitor number from {displayDevice.DeviceName}");
                        monitorId.deviceId.number = 0;
                    }
                } else {
                    monitorId.deviceId.id = info.szDevice;
                    monitorId.deviceId.instanceId = string.Empty;

                    Logger.Print($"No active monitor found for {info.szDevice} : " +
                        $"{new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message}");

                    try {
                        string tmp = info.szDevice;
                        tmp = Remove_non_digits(tmp);
                        monitorId.deviceId.number = int.Parse(tmp);
                    } catch (Exception e) {
                        Logger.PrintError(e);
                        Logger.PrintError($"Failed to get display number from {info.szDevice}");
                        monitorId.deviceId.number = 0;
                    }
                }

                yield return (info.szDevice, monitorId);
            }
        }

        /// <summary>
        /// IndexOf returns -1 when nothing is found, and the cast of -1 to ulong gives
        /// ulong.MaxValue, so comparing with npos detects a missing separator.
        /// </summary>
        const ulong npos = ulong.MaxValue;

        /// <summary>
        /// Takes the text between the first and second '#' as id and between the second and third
        /// '#' as instanceId. For "A#B#C#D" this gives id "B" and instanceId "C"; with fewer than
        /// three '#' the whole string becomes id.
        /// </summary>
        private static Structs.DeviceId SplitDisplayDeviceId(string str) {
            ulong tagslashpos = (ulong)str.IndexOf('#');
            // If the first '#' is missing, the cast back to int gives -1 and the search restarts
            // at 0, so the check below still catches the case through the first position.
            ulong tagslashpos1 = (ulong)str.IndexOf('#', (int)tagslashpos + 1);
            ulong tagslashpos2 = (ulong)str.IndexOf('#', (int)tagslashpos1 + 1);
            if (npos == tagslashpos || npos == tagslashpos1 || npos == tagslashpos2) {
                return new Structs.DeviceId() { id = str, instanceId = string.Empty };
            }
            return new Structs.DeviceId() {
                id = str.Substring((int)tagslashpos + 1, (int)(tagslashpos1 - tagslashpos - 1)),
                instanceId = str.Substring((int)tagslashpos1 + 1, (int)(tagslashpos2 - tagslashpos1 - 1))
            };
        }

        /// <summary>
        /// Despite its name this returns true for a digit, so Remove_non_digits keeps only digits.
        /// For "DISPLAY12" the result is "12".
        /// </summary>
        static bool Not_digit(char ch) { return (ch >= '0') && (ch <= '9'); }
        private static string Remove_non_digits(string input) { return Utils.Str(input.Where(ch => Not_digit(ch)).ToArray()); }

        /// <summary>
        /// Splits a WMI instance name: id is the text between the first and last backslash,
        /// instanceId the text between the last backslash and the last underscore. For "X\B\C_0"
        /// this gives id "B" and instanceId "C".
        /// </summary>
        private static Structs.DeviceId SplitWMIDeviceId(string str) {
            ulong tagslashpos = (ulong)str.IndexOf('\\');
            ulong tagslashpos1 = (ulong)str.LastIndexOf('\\');
            ulong tagslashpos2 = (ulong)str.LastIndexOf('_');
            // When a separator is missing only id is set, so instanceId keeps its default value.
            if (npos == tagslashpos || npos == tagslashpos1 || npos == tagslashpos2) {
                return new Structs.DeviceId() { id = str };
            }
            return new Structs.DeviceId() {
                id = str.Substring((int)tagslashpos + 1, (int)(tagslashpos1 - tagslashpos - 1)),
                instanceId = str.Substring((int)tagslashpos1 + 1, (int)(tagslashpos2 - tagslashpos1 - 1))
            };
        }

        /// <summary>
        /// Queries the ROOT\WMI WmiMonitorID class for every connected monitor and returns one
        /// MonitorId per instance with deviceId and serialNumber set but no monitor handle.
        /// </summary>
        public static List<Structs.MonitorId> GetHardwareMonitorIds() {
            // System.Management only works on Windows; failing early gives a clear message instead
            // of a platform error from WMI.
            if (!OperatingSystem.IsWindows()) {
                throw new Exception("OperatingSystem is not Windows.");
            }

            System.Management.ConnectionOptions connectionOptions = new System.Management.ConnectionOptions();
            System.Management.ManagementScope scope = new System.Management.ManagementScope("ROOT\\WMI", connectionOptions);
            scope.Connect();
            var query = new System.Management.ObjectQuery("SELECT * FROM WmiMonitorID");
            using (var searcher = new System.Management.ManagementObjectSearcher(scope, query)) {
                List<Structs.MonitorId> result = new List<Structs.MonitorId>();
                using (var queryCollection = searcher.Get()) {

                    foreach (var monitorInfo in queryCollection.Cast<System.Management.ManagementObject>()) {
                        string instanceName = Utils.Str(monitorInfo.Properties["InstanceName"].Value);
                        Structs.MonitorId monitorId = new Structs.MonitorId() {
                            deviceId = SplitWMIDeviceId(instanceName),
                            serialNumber = Utils.Str(monitorInfo.Properties["SerialNumberID"].Value)
                        };

                        Logger.Print($"InstanceName: {instanceName}");
                        Logger.Print($"Serial number: {monitorId.serialNumber}");

                        result.Add(monitorId);
                    }

                    return result;
                }
            }
        }


        /// <summary>
        /// Copies WMI serial numbers onto the EnumDisplayMonitors entries whose deviceId.id equals
        /// the WMI id; entries with no match keep an unset serial, and when several WMI entries
        /// share an id the last one wins.
        /// </summary>
        public static List<Structs.MonitorId> IdentifyMonitors() {
            Logger.Print("Identifying monitors");
            List<Structs.MonitorId> displayDeviceList = GetDisplays();
            foreach (var v in GetHardwareMonitorIds()) {
                Structs.MonitorId instance_monitorId = v;
                for (int i = 0; i < displayDeviceList.Count; ++i) {
                    if (instance_monitorId.deviceId.id == displayDeviceList[i].deviceId.id) {
                        // MonitorId is copied out, changed and written back because the list
                        // indexer returns a copy of a struct, so changing it in place would have
                        // no effect.
                        Structs.MonitorId monitorId = displayDeviceList[i];
                        monitorId.serialNumber = instance_monitorId.serialNumber;
                        displayDeviceList[i] = monitorId;
                    }
                }
            }
            return displayDeviceList;
        }

        [DllImport("User32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool EnumDisplayDevices([MarshalAs(UnmanagedType.LPStr), In] string lpDevice, [MarshalAs(UnmanagedType.U4), In] uint iDevNum, ref Structs.DISPLAY_DEVICE lpDisplayDevice, [MarshalAs(UnmanagedType.U4), In] uint dwFlags);

        [DllImport("User32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool EnumDisplaySettings([MarshalAs(UnmanagedType.LPStr), In] string lpszDeviceName, [MarshalAs(UnmanagedType.U4), In] uint iModeNum, ref DEVMODE lpDevMode);

        /// <summary>
        /// Lazily walks every adapter and every mode index on it; a mode index loop ends at the
        /// first index EnumDisplaySettings rejects. Flag 0x1 is EDD_GET_DEVICE_INTERFACE_NAME.
        /// </summary>
        public static IEnumerable<(string displayName, DEVMODE devMode)> GetAllDisplayNamesModes() {
            Structs.DISPLAY_DEVICE lpDisplayDevice = new Structs.DISPLAY_DEVICE();
            for (uint i = 0; EnumDisplayDevices(null, i, ref lpDisplayDevice, 0x00000001); ++i) {
                // One DEVMODE is reused for all modes of an adapter; each yield hands out a copy
                // of the struct, so earlier results are not changed by later calls.
                DEVMODE lpDevMode = new DEVMODE();
                for (uint j = 0; EnumDisplaySettings(lpDisplayDevice.DeviceName, j, ref lpDevMode); ++j) {
                    yield return (displayName: lpDisplayDevice.DeviceName, devMode: lpDevMode);
                }
            }
        }

        public static IEnumerable<DEVMODE> GetAllDisplayModes() {
            Structs.DISPLAY_DEVICE lpDisplayDevice = new Structs.DISPLAY_DEVICE();
            for (uint i = 0; EnumDisplayDevices(null, i, ref lpDisplayDevice, 0x00000001); ++i) {
                DEVMODE lpDevMode = new DEVMODE();
                for (uint j = 0; EnumDisplaySettings(lpDisplayDevice.DeviceName, j, ref lpDevMode); ++j) {
                    yield return lpDevMode;
                }
            }
        }

        public static IEnumerable<string> GetAllDisplayName() {
            uint i = 0;
            Structs.DISPLAY_DEVICE lpDisplayDevice = new Structs.DISPLAY_DEVICE();
            // The post-increment passes the current index before advancing, so indices start at 0
            // like the for loops above.
            while (EnumDisplayDevices(null, i++, ref lpDisplayDevice, 0x00000001))
            {
                yield return lpDisplayDevice.DeviceName;
            }
        }

        public static IEnumerable<DEVMODE> GetDisplayModes(string displayName) {
            DEVMODE lpDevMode = new DEVMODE();
            for (uint j = 0; EnumDisplaySettings(displayName, j, ref lpDevMode); ++j) {
                yield return lpDevMode;
            }
        }

        /// <summary>
        /// Picks the largest distinct width by height among modes whose fixed output is
        /// DMDFO_DEFAULT. With no such mode (or an unknown name) it returns the default (0, 0).
        /// The product is uint, so a width times height above uint.MaxValue would wrap in unchecked
        /// code.
        /// </summary>
        public static (uint width, uint height) GetDisplayRecommendResolution(string displayName) {
            return GetDisplayModes(displayName)
                .Where(d => d.DUMMYUNIONNAME.DUMMYSTRUCTNAME2.dmDisplayFixedOutput == (uint)DevModeDisplayFixedOutput.DMDFO_DEFAULT)
                .Select(d => (d.dmPelsWidth, d.dmPelsHeight))
                .Distinct()
                .DefaultIfEmpty()
                .MaxBy(d => d.dmPelsWidth * d.dmPelsHeight)
                ;
        }

        /// <summary>
        /// Same choice as GetDisplayRecommendResolution for every adapter at once; the list is
        /// materialised first so that the per-name grouping does not re-enumerate the Win32 modes.
        /// </summary>
        public static IEnumerable<(string displayName, uint width, uint height)> GetAllDisplayRecommendResolution() {
            var recommendResolutions = GetAllDisplayNamesModes()
                .Where(d => d.devMode.DUMMYUNIONNAME.DUMMYSTRUCTNAME2.dmDisplayFixedOutput == (uint)DevModeDisplayFixedOutput.DMDFO_DEFAULT)
                .Select(d => (displayName: d.displayName, width: d.devMode.dmPelsWidth, height: d.devMode.dmPelsHeight))
                .Distinct()
                .ToList();

            // Only adapters that have at least one DMDFO_DEFAULT mode appear, in the order first
            // seen.
            var displayNames = recommendResolutions.Select(d => d.displayName).Distinct();
            foreach (string displayName in displayNames) {
                yield return recommendResolutions
                    .Where(d => d.displayName == displayName)
                    .MaxBy(d => d.width * d.height);
            }
        }

        #region 枚举窗口代码

        [DllImport("User32.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = false, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern bool EnumDisplayMonitors([In] IntPtr hdc, [In] IntPtr lprcClip, [In] MONITORENUMPROC lpfnEnum, [In] IntPtr dwData);
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct POINTL {
            [MarshalAs(UnmanagedType.I4)]
            public int x;

            [MarshalAs(UnmanagedType.I4)]
            public int y;
        }
        public enum ScreenOrientation : int {
            Angle0 = 0,
            Angle90 = 1,
            Angle180 = 2,
            Angle270 = 3,
        }
        /// <summary>
        /// Values match the native DM_ flag bits used in dmFields; All sets every bit.
        /// </summary>
        [Flags]
        internal enum DevModeFields : uint {
            DM_ORIENTATION = 0x1,
            DM_PAPERSIZE = 0x2,
            DM_PAPERLENGTH = 0x4,
            DM_PAPERWIDTH = 0x8,
            DM_SCALE = 0x10,
            DM_POSITION = 0x20 ,
            DM_NUP = 0x40,
            DM_DISPLAYORIENTATION = 0x80,
            DM_COPIES = 0x100,
            DM_DEFAULTSOURCE = 0x200,
            DM_PRINTQUALITY = 0x400,
            DM_COLOR = 0x800,
            DM_DUPLEX = 0x1000,
            DM_YRESOLUTION = 0x2000,
            DM_TTOPTION = 0x4000,
            DM_COLLATE = 0x8000,
            DM_FORMNAME = 0x10000,
            DM_LOGPIXELS = 0x20000,
            DM_BITSPERPEL = 0x40000,
            DM_PELSWIDTH = 0x80000,
            DM_PELSHEIGHT = 0x100000,
            DM_DISPLAYFLAGS = 0x200000,
            DM_DISPLAYFREQUENCY = 0x400000,
            DM_ICMMETHOD = 0x800000,
            DM_ICMINTENT = 0x1000000,
            DM_MEDIATYPE = 0x2000000,
            DM_DITHERTYPE = 0x4000000,
            DM_DISPLAYFIXEDOUTPUT = 0x20000000,

            /// <summary>
            /// Align to all
            /// </summary>
            All = 0xFFFFFFFF
        }
        public enum MonitorInfoEXMember {
            cbSize,
            rcMonitor,
            rcWork,
            dwFlags,
            szDevice,
        }
        

        /// <summary>
        /// Returns rcMonitor or rcWork for each monitor; any other member logs an error and stops
        /// enumeration at the first monitor, yielding an empty list.
        /// </summary>
        public static List<(IntPtr monitor, Structs.RECT rect)> GetAllMonitorRects(MonitorInfoEXMember member) {
            List<(IntPtr monitor, Structs.RECT rect)> result = new List<(IntPtr monitor, Structs.RECT rect)>();

            EnumDisplayMonitors(
                IntPtr.Zero,
                IntPtr.Zero,
                delegate (IntPtr monitor, IntPtr hdc, IntPtr pRect, IntPtr param) {
                    Structs.MONITORINFOEX info = new Structs.MONITORINFOEX();
                    if (GetMonitorInfoExtern(monitor, ref info)) {
                        switch (member) {
                            case MonitorInfoEXMember.rcMonitor:
                                result.Add((monitor, info.rcMonitor));
                                break;
                            case MonitorInfoEXMember.rcWork:
                                result.Add((monitor, info.rcWork));
                                break;
                            default:
                                Logger.PrintError($"Invalid operation for [{Logger.FunctionName}]! member = {member}.");
                                return false;
                        }
                    }
                    return true;
                },
                IntPtr.Zero);

            return result;
        }

        /// <summary>
        /// Returns the bounding box of all chosen rectangles, which can include area not covered by
        /// any monitor. With no rectangles the result is the default RECT.
        /// </summary>
        public static Structs.RECT GetAllMonitorsCombinedRect(MonitorInfoEXMember member) {
            var rects = GetAllMonitorRects(member);
            bool first_rect = true;
            Structs.RECT result = new Structs.RECT();
			foreach (var (monitor, rect) in rects)
			{
				// The first rectangle seeds the result so that the min and max steps start from a
				// real edge rather than from zero, which would wrongly include the origin.
				if (first_rect) {
                    first_rect = false;
                    result = rect;
                } else {
                    result.left = result.left < rect.left ? result.left : rect.left;
                    result.top = result.top < rect.top ? result.top : rect.top;
                    result.right = result.right > rect.right ? result.right : rect.right;
                    result.bottom = result.bottom > rect.bottom ? result.bottom : rect.bottom;
                }
            }
            return result;
        }
        [DllImport("User32.dll", EntryPoint = "MonitorFromPoint", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = true, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern IntPtr MonitorFromPointExtern([In] Structs.POINT pt, [In][MarshalAs(UnmanagedType.U4)] uint dwFlags);

        [DllImport("User32.dll", EntryPoint = "MonitorFromWindow", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true, ExactSpelling = true, PreserveSig = true, BestFitMapping = false, ThrowOnUnmappableChar = true)]
        private static extern IntPtr MonitorFromWindowExtern([In] IntPtr hwnd, [In][MarshalAs(UnmanagedType.U4)] uint dwFlags);

        public static IntPtr MonitorFromPoint([In] Structs.POINT pt, [In][MarshalAs(UnmanagedType.U4)] uint dwFlags) {
            return MonitorFromPointExtern(pt, dwFlags);
        }

        public static IntPtr MonitorFromWindow([In] IntPtr hwnd, [In][MarshalAs(UnmanagedType.U4)] uint dwFlags) {
            return MonitorFromWindowExtern(hwnd, dwFlags);
        }

        public static bool GetMonitorInfo([In] IntPtr hmonitor, ref Structs.MONITORINFOEX info) {
            return GetMonitorInfoExtern(hmonitor, ref info);
        }
        #endregion

    }
}
