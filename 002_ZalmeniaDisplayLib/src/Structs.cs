/*
 * Declares the managed layouts, all nested in Structs, that exchange monitor, display-device,
 * point, rectangle and SAFEARRAY data with native code. The explicit parameterless constructors
 * fill strings with empty strings. Where the Win32 structures MONITORINFO, MONITORINFOEX and
 * DISPLAY_DEVICE need a size field set before a call, they also set it to the marshaled size.
 * Those constructors run only for new T(), so default(T) or a fresh array element leaves the size
 * field at 0. MonitorId pairs a handle with a DeviceId and a serial number.
 */
using System;
using System.Runtime.InteropServices;

namespace Zalmenia.Display.Lib
{
    public class Structs
    {
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceId
        {
            public string id; // the name of the graphics adapter or display monitor
            public string instanceId;  // identifies the particular device instance characteristics.
            public int number;
            public DeviceId()
            {
                id = string.Empty;
                instanceId = string.Empty;
                number = 0;
            }
            /// <summary>
            /// True only for the exact literal "Default_Monitor"; string == is ordinal and
            /// case-sensitive, so an empty or null id gives false.
            /// </summary>
            public bool IsDefault()
            {
                return id == "Default_Monitor";
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MonitorId
        {
            public IntPtr monitor;
            public DeviceId deviceId; // display monitor
            public string serialNumber; // 监视器序列号

            public MonitorId()
            {
                monitor = IntPtr.Zero;
                deviceId = new DeviceId();
                serialNumber = string.Empty;
            }
        }

        /// <summary>
        /// cbSize (4) plus two RECTs (16 each) plus dwFlags (4) gives 40 bytes, the value the
        /// constructor stores in cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MONITORINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            [MarshalAs(UnmanagedType.U4)]
            public int dwFlags;
            public MONITORINFO()
            {
                // Marshal.SizeOf measures the unmanaged layout, which is the size native code
                // reads, not the managed struct.
                cbSize = Marshal.SizeOf(typeof(MONITORINFO));
                rcMonitor = new();
                rcWork = new();
                dwFlags = 0;
            }
        }

        /// <summary>
        /// Character count of the inline device-name buffer in MONITORINFOEX.
        /// </summary>
        private const int CCHDEVICENAME = 32;

        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct MONITORINFOEX
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            [MarshalAs(UnmanagedType.U4)]
            public int dwFlags;
            /// <summary>
            /// ByValTStr embeds the string as a fixed buffer of CCHDEVICENAME characters after the
            /// 40-byte MONITORINFO part, so it adds to cbSize and a longer string is truncated when
            /// marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CCHDEVICENAME)]
            public string szDevice;
            public MONITORINFOEX()
            {
                cbSize = Marshal.SizeOf(typeof(MONITORINFOEX));
                rcMonitor = new();
                rcWork = new();
                dwFlags = 0;
                szDevice = string.Empty;
            }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
        public struct POINT
        {
            [MarshalAs(UnmanagedType.I4)]
            public int x;
            [MarshalAs(UnmanagedType.I4)]
            public int y;

            public POINT()
            {
                this.x = 0;
                this.y = 0;
            }
        }

        /// <summary>
        /// Pack = 1 leaves no padding, so the size is cb and StateFlags (8 bytes) followed by
        /// inline buffers of 32, 128, 128 and 128 characters in declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DISPLAY_DEVICE
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DeviceName; // 设备名称，如"\\\\.\\DISPLAY1"
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceString; // 设备描述信息，如"NVIDIA GeForce GTX 1060 6GB"
            [MarshalAs(UnmanagedType.U4)]
            public int StateFlags; // 设备状态信息
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceID; // 设备标识符
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string DeviceKey; // 设备的唯一标识符

            public DISPLAY_DEVICE()
            {
                cb = Marshal.SizeOf(typeof(DISPLAY_DEVICE));
                DeviceName = string.Empty;
                DeviceString = string.Empty;
                StateFlags = 0;
                DeviceID = string.Empty;
                DeviceKey = string.Empty;
            }
        }

        /// <summary>
        /// Natural alignment applies here: the counters take 2 + 2 + 4 + 4 = 12 bytes, so on 64-bit
        /// pvData starts at offset 16 after 4 bytes of padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SAFEARRAY
        {
            [MarshalAs(UnmanagedType.U2)]
            public ushort cDims;
            [MarshalAs(UnmanagedType.U2)]
            public ushort fFeatures;
            [MarshalAs(UnmanagedType.U4)]
            public uint cbElements;
            [MarshalAs(UnmanagedType.U4)]
            public uint cLocks;
            public IntPtr pvData;
            /// <summary>
            /// SizeConst 1 inlines exactly one SAFEARRAYBOUND; the constructor's one-element array
            /// matches that slot, and bounds of further dimensions are not part of this layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public SAFEARRAYBOUND[] rgsabound;

            public SAFEARRAY()
            {
                cDims = 0;
                fFeatures = 0;
                cbElements = 0;
                cLocks = 0;
                pvData = IntPtr.Zero;
                rgsabound = new SAFEARRAYBOUND[1];
            }
        }

        /// <summary>
        /// Four 32-bit edges with no padding, 16 bytes, embedded twice in each monitor-info struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
        public struct RECT
        {
            [MarshalAs(UnmanagedType.I4)]
            public int left;
            [MarshalAs(UnmanagedType.I4)]
            public int top;
            [MarshalAs(UnmanagedType.I4)]
            public int right;
            [MarshalAs(UnmanagedType.I4)]
            public int bottom;
        }

        /// <summary>
        /// One dimension's element count and lower bound, 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SAFEARRAYBOUND
        {
            [MarshalAs(UnmanagedType.U4)]
            public uint cElements;
            [MarshalAs(UnmanagedType.I4)]
            public int lLbound;
        }
    }
}
