using System;
using System.Runtime.InteropServices;

namespace Zalmenia.Display.Lib
{
	/// <summary>
	/// 获取屏幕的原始分辨率，不会被DPI调整所影响
	/// </summary>
	public class DPIAware
	{
		/// <summary>
		/// Baseline DPI at which no scaling applies, so scale factor = DPI / 96.
		/// </summary>
		private const int DEFAULT_DPI = 96;
		public enum MONITOR_DPI_TYPE
		{
			MDT_EFFECTIVE_DPI = 0,
			MDT_ANGULAR_DPI = 1,
			MDT_RAW_DPI = 2,
			MDT_DEFAULT = 3
		}
		/// <returns>
		///   Status code. The return value is E_INVALIDARG if hmonitor or the 
		///   dpiType parameters are invalid, or E_FAIL. Otherwise, S_OK.
		/// </returns>
		/// <summary>
		///   Queries the dpi of a monitor. Wrapper for shcore.dll's GetDpiForMonitor
		/// </summary>
		[DllImport("Shcore.dll")]
		private static extern int GetDpiForMonitor(
			[In] IntPtr hmonitor,
			[In] MONITOR_DPI_TYPE dpiType,
			ref uint dpiX,
			ref uint dpiY);

		/// <summary>
		/// 进行DPI调整，默认DPI为96。
		/// </summary>
		/// <param name="monitor_handle">监视器句柄，如果输入NULL，则使用主监视器进行DPI校准。</param>
		/// <param name="width"></param>
		/// <param name="height"></param>
		public static void Convert(IntPtr monitor_handle, ref float width, ref float height)//进行DPI缩放
		{
			uint dpiX = 0, dpiY = 0;
			// A zero handle means "no monitor given": the point (0,0) with
			// MONITOR_DEFAULTTOPRIMARY resolves to the primary monitor.
			if (monitor_handle == IntPtr.Zero)
				monitor_handle = Monitor.MonitorFromPoint(new Structs.POINT(), Constants.MONITOR_DEFAULTTOPRIMARY);
			int result = GetDpiForMonitor(monitor_handle, MONITOR_DPI_TYPE.MDT_EFFECTIVE_DPI, ref dpiX, ref dpiY);
			// On any non-zero status the sizes are left untouched, so the call degrades to no
			// scaling.
			if(result == 0)
            {
				// Example: 1920 at 144 DPI gives 1920 * 144 / 96 = 2880.
				width = width * dpiX / DEFAULT_DPI;
				height = height * dpiY / DEFAULT_DPI;
			}
		}
	}
}
