/*
 * Works out which Windows virtual desktop is current for the user. It first reads Explorer's
 * VirtualDesktops registry values and, if that fails, asks the shell's virtual desktop manager COM
 * object about the enumerated top-level windows. A lazily created singleton holds the COM manager
 * and the current and previous desktop IDs. UpdateVirtualDesktopId copies current into previous
 * and then refreshes current, so both getters return the default Guid until it has run. Registry
 * lookups try three sources in turn: the global current-desktop value, the per-session value, then
 * the first entry of the stored ID list. The window helpers put every top-level handle into a list
 * and filter it through the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Zalmenia.Display.Lib
{
    public class VirtualDesktop
    {
        /// <summary>
        /// Gives the session of this process, which is needed to build the per-session registry
        /// path.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "ProcessIdToSessionId", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, BestFitMapping=false, ThrowOnUnmappableChar=true)]
        private static extern bool ProcessIdToSessionId(int pid, out int sid);

        [DllImport("Kernel32.dll", EntryPoint = "GetCurrentProcessId", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, BestFitMapping=false, ThrowOnUnmappableChar=true)]
        private static extern int GetCurrentProcessId();

        /// <summary>
        /// Calls the callback once for each top-level window; the list passed as lParam is handed
        /// back to each callback call.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "EnumWindows", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall, BestFitMapping=false, ThrowOnUnmappableChar=true)]
        private static extern bool EnumWindows([In] EnumWindowsProc lpEnumFunc, [In] Object? lParam);

        /// <summary>
        /// Returning true from the callback keeps the enumeration going.
        /// </summary>
        private delegate bool EnumWindowsProc([In] nint hwnd, [In] Object? lParam);

        private const string RegCurrentVirtualDesktop = "CurrentVirtualDesktop";
        private const string RegVirtualDesktopIds = "VirtualDesktopIDs";

        private const string RegKeyVirtualDesktops = @"Software\Microsoft\Windows\CurrentVersion\Explorer\VirtualDesktops";
        /// <summary>
        /// {0} is filled with the session id, e.g. session 1 gives
        /// ...\SessionInfo\1\VirtualDesktops.
        /// </summary>
        private const string RegKeyVirtualDesktopsFromSession = @"Software\Microsoft\Windows\CurrentVersion\Explorer\SessionInfo\{0}\VirtualDesktops";

        /// <summary>
        /// Created on first access to Instance and kept for the life of the process.
        /// </summary>
        private static VirtualDesktop? instance;

        private COM.IVirtualDesktopManager? m_vdManager;

        /// <summary>
        /// Stays at the default Guid until an update finds an ID.
        /// </summary>
        private Guid m_currentVirtualDesktopId;
        /// <summary>
        /// Receives the old current ID at the start of every UpdateVirtualDesktopId call, even if
        /// that call finds nothing new.
        /// </summary>
        private Guid m_previousDesktopId;

        /// <summary>
        /// Returns null when the key, the value or the byte conversion is missing; new Guid(byte[])
        /// throws unless the buffer is exactly 16 bytes.
        /// </summary>
        private static Guid? NewGetCurrentDesktopId()
        {
            if (!OperatingSystem.IsWindows())
            {
                throw new System.Exception("OperatingSystem is not Windows.");
            }

            using var hKey = Registry.CurrentUser.OpenSubKey(RegKeyVirtualDesktops);
            var data = hKey?.GetValue(RegCurrentVirtualDesktop);
            if (data != null)
            {
                var buffer = Utils.ByteArr(data);
                if (buffer != null)
                {
                    return new Guid(buffer);
                }
            }
            return null;
        }

        private static Guid? GetDesktopIdFromCurrentSession()
        {
            if (!OperatingSystem.IsWindows())
            {
                throw new System.Exception("OperatingSystem is not Windows.");
            }

            // If the session cannot be resolved there is no per-session path to read, so the next
            // fallback is used.
            if (!ProcessIdToSessionId(GetCurrentProcessId(), out int sessionId))
            {
                return null;
            }

            var regPath = string.Format(RegKeyVirtualDesktopsFromSession, sessionId);
            // Paths this long are not opened and count as not found.
            if (regPath.Length > 256)
            {
                return null;
            }

            using var hKey = Registry.CurrentUser.OpenSubKey(regPath);
            {
                var data = hKey?.GetValue(RegCurrentVirtualDesktop);
                if (data != null)
                {
                    var buffer = Utils.ByteArr(data);
                    if (buffer != null)
                    {
                        return new Guid(buffer);
                    }
                }
            }

            return null;
        }

        private VirtualDesktop()
        {
            // One manager per singleton; every window query in this class goes through it.
            m_vdManager = (COM.IVirtualDesktopManager?)(new COM.CVirtualDesktopManager());
        }

        ~VirtualDesktop()
        {
            // The COM reference is released only when the singleton is finalized.
            if (m_vdManager != null)
                m_vdManager.Release();
            m_vdManager = null;
        }

        public static VirtualDesktop Instance { get => instance ?? (instance = new VirtualDesktop()); }

        private static RegistryKey? OpenVirtualDesktopsRegKey()
        {
            if (!OperatingSystem.IsWindows())
            {
                throw new System.Exception("OperatingSystem is not Windows.");
            }

            return Registry.CurrentUser.OpenSubKey(RegKeyVirtualDesktops);
        }

        private static RegistryKey? GetVirtualDesktopsRegKey()
        {
            // Callers own the returned key and must dispose it.
            return OpenVirtualDesktopsRegKey();
        }

        /// <summary>
        /// Splits the VirtualDesktopIDs binary value into 16-byte GUIDs. A 48-byte value yields
        /// three IDs, from offsets 0, 16 and 32. A 40-byte value yields two and logs a warning at i
        /// = 32 for the 8 trailing bytes, which are dropped. A null key or value gives null; an
        /// empty value gives an empty list.
        /// </summary>
        private static List<Guid>? GetVirtualDesktopIdsFromRegistry(RegistryKey? hKey)
        {
            if (!OperatingSystem.IsWindows())
            {
                throw new System.Exception("OperatingSystem is not Windows.");
            }

            if (hKey == null)
                return null;

            var buffer = Utils.ByteArr(hKey.GetValue(RegVirtualDesktopIds));
            if (buffer == null)
                return null;


            var arr = new List<Guid>();
            // 每 16 字节为一个 guid
            for (ulong i = 0; i < (ulong)buffer.Length; i += 16)
            {
                if (i + 16 <= (ulong)buffer.Length)
                {
                    // The range copies bytes i to i+15 into a new array for the Guid constructor.
                    arr.Add(new Guid(buffer[(int)i .. (int)(i + 16)]));
                }
                else
                {
                    Logger.PrintWarn($"buffer.Length = {buffer.Length}, i = {i}");
                }
            }
            return arr;
        }
        
        /// <summary>
        /// 获取当前虚拟桌面的 guid
        /// </summary>
        /// <returns>虚拟桌面的 guid</returns>
        public static Guid GetCurrentVirtualDesktopId() => Instance.m_currentVirtualDesktopId;

        /// <summary>
        /// 获取上一个虚拟桌面的 guid
        /// </summary>
        /// <returns>虚拟桌面的 guid</returns>
        public static Guid GetPreviousVirtualDesktopId() => Instance.m_previousDesktopId;

        /// <summary>
        /// 更新当前虚拟桌面的 guid，内部使用两种不同的方式获取虚拟桌面的 guid
        /// <para/>
        /// 1. 读取注册表(NewGetCurrentDesktopId -> GetDesktopIdFromCurrentSession -> GetVirtualDesktopIdsFromRegistry)
        /// <para/>
        /// 2. 枚举顶级窗口(GetDesktopIdByTopLevelWindows)
        /// </summary>
        public static void UpdateVirtualDesktopId()
        {
            // Previous is captured before the lookup. If both sources then fail, current is left
            // as it was and previous ends up equal to it.
            Instance.m_previousDesktopId = Instance.m_currentVirtualDesktopId;
       
            var desktopId = GetCurrentVirtualDesktopIdFromRegistry();
            if (desktopId == null)
            {
                Logger.Print("No Virtual Desktop Id found in registry");
                // try to get desktop id by all windows.
                desktopId = GetDesktopIdByTopLevelWindows();
            }
            // When neither source finds an ID, the stored current ID is not touched.
            if(desktopId != null)
            {
                Instance.m_currentVirtualDesktopId = desktopId.Value;
                // The empty GUID is still stored; only a warning marks it.
                if (Instance.m_currentVirtualDesktopId == new Guid())
                {
                    Logger.PrintWarn("Couldn't retrieve virtual desktop id");
                }
            }
            
        }

        /// <summary>
        /// 该窗口是否在当前虚拟桌面上
        /// </summary>
        /// <param name="window">windows 窗口</param>
        /// <returns>是否在当前虚拟桌面上</returns>
        public static bool IsWindowOnCurrentDesktop(nint window)
        {
            // Stays 0, meaning "not on current desktop", when there is no manager or the call does
            // not set it; the call's return code is not checked.
            var result = 0;
            if (Instance.m_vdManager != null)
            {
                Instance.m_vdManager.IsWindowOnCurrentVirtualDesktop(window, out result);
            }
            return result != 0;
        }

        /// <summary>
        /// 获取窗口所在的虚拟桌面 id
        /// </summary>
        /// <param name="window">windows 窗口</param>
        /// <returns>桌面id</returns>
        public static Guid? GetDesktopId(nint window)
        {
            if (Instance.m_vdManager != null)
            {
                // An ID comes back when the call returns 0, whichever desktop the window is on.
                // Otherwise the result is null.
                if (Instance.m_vdManager.GetWindowDesktopId(window, out var desktopId) == 0)
                {
                    return desktopId;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取所有顶级窗口的桌面 id, 用这些桌面id来猜测 当前 虚拟桌面是哪一个
        /// </summary>
        /// <returns></returns>
        public static Guid? GetDesktopIdByTopLevelWindows()
        {
            // Adds every handle and never stops the enumeration early.
            bool callback(nint window, Object? data)
            {
                var windows = (List<nint>?)data;
                windows?.Add(window);
                return true;
            }
            
            var windows_handle = new List<nint>();
            // The return value is ignored; the loop works on whatever handles were collected.
            EnumWindows(callback, windows_handle);
            foreach (var window in windows_handle)
            {
                var desktopId = GetDesktopId(window);
                // A window must both report a desktop ID and be on the current desktop, so windows
                // for which either call fails are skipped.
                if (desktopId != null && IsWindowOnCurrentDesktop(window))
                {
                    // The first enumerated window on the current desktop that yields an ID decides
                    // the result, so enumeration order matters.
                    return desktopId.Value;   
                }
            }
            return null;
        }
        
        /// <summary>
        /// 获取所有顶级窗口与所在桌面 id 的对应关系
        /// </summary>
        /// <returns></returns>
        public static List<(nint, Guid)> GetWindowsRelatedToDesktops()
        {
            bool callback(nint window, Object? data)
            {
                var windows = (List<nint>?)data;
                windows?.Add(window);
                return true;
            }
            
            var windows_handle = new List<nint>();
            EnumWindows(callback, windows_handle);
            // Windows whose desktop ID lookup fails are left out, so the list can be shorter than
            // the enumeration.
            var val = new List<(nint, Guid)>();
            foreach (var window in windows_handle)
            {
                var desktopId = GetDesktopId(window);
                if (desktopId != null)
                {
                    val.Add((window, desktopId.Value));
                }
            }
            return val;
        }

        /// <summary>
        /// 获取当前虚拟桌面的所有窗口，就是显示在最前面的窗口
        /// </summary>
        /// <returns></returns>
        public static List<nint> GetWindowsFromCurrentDesktop()
        {
            bool callback(nint window, Object? data)
            {
                var windows = (List<nint>?)data;
                windows?.Add(window);
                return true;
            }
            
            var windows_handle = new List<nint>();
            EnumWindows(callback, windows_handle);
            var val = new List<nint>();
            // Declared once and reused, but read only after a call that returned 0 has set it.
            int result = default;
            foreach (var window in windows_handle)
            {
                // With no manager, ?. gives null, which is not equal to 0, so no window is added
                // and an empty list comes back.
                if (Instance.m_vdManager?.IsWindowOnCurrentVirtualDesktop(window, out result) == 0)
                {
                    if (result != 0)
                    {
                        val.Add(window);
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// 读取注册表获取当前虚拟桌面id
        /// </summary>
        /// <returns></returns>
        public static Guid? GetCurrentVirtualDesktopIdFromRegistry()
        {
            // Tries the global value, then the session value, then the ID list, and returns the
            // first that yields an ID.
            var desktopId = NewGetCurrentDesktopId();
            if (desktopId != null)
            {
                return desktopId;
            }
            desktopId = GetDesktopIdFromCurrentSession();
            if (desktopId != null){
                return desktopId;
            }
            // This fallback returns the first ID in the stored list, not a value marked as
            // current.
            var arr = GetVirtualDesktopIdsFromRegistry();
            if (!(arr == null || arr.Any() == false))
            {
                return arr[0];
            }
            return null;
        }

        public static List<Guid>? GetVirtualDesktopIdsFromRegistry()
        {
            // The key is disposed once parsing ends; a missing key yields null.
            using var hKey = GetVirtualDesktopsRegKey();
            return GetVirtualDesktopIdsFromRegistry(hKey);
        }

        /// <summary>
        /// 注册表中是否保存了该虚拟桌面id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsVirtualDesktopIdSavedInRegistry(Guid id) 
        {
            // A missing key or value gives null here, which counts as "not saved".
            var ids = GetVirtualDesktopIdsFromRegistry();
            if (ids == null)
                return false;
            
            if (ids.Contains(id))
            {
                return true;    // 桌面还在
            }
            return false;
        }
    }
}
