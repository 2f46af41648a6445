using System;
using System.Runtime.InteropServices;

namespace Zalmenia.Display.Lib.COM
{
    /// <summary>
    /// The Windows shell's virtual desktop manager. Each method returns its HRESULT, 0 on success.
    /// </summary>
    [ComImport]
    [Guid("a5cd92ff-29be-454c-8d04-d82879fb3f1b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVirtualDesktopManager
    {
        [PreserveSig]
        int IsWindowOnCurrentVirtualDesktop([In] nint topLevelWindow, out int onCurrentDesktop);

        [PreserveSig]
        int GetWindowDesktopId([In] nint topLevelWindow, out Guid desktopId);
    }

    [ComImport]
    [Guid("aa509086-5ca9-4c25-8f95-589d3c07b48a")]
    public class CVirtualDesktopManager
    {
    }
}

namespace Zalmenia.Display.Lib
{
    public static class VirtualDesktopManagerExtensions
    {
        /// <summary>
        /// Releases the runtime's reference to the COM object.
        /// </summary>
        public static int Release(this COM.IVirtualDesktopManager manager) => Marshal.ReleaseComObject(manager);
    }
}
