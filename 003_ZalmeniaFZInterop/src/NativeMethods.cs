using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace Zalmenia.FZ.Interop;

public interface ISettingsConfig
{
  string ToJsonString();
  string GetModuleName();
  bool UpgradeSettingsConfiguration();
}

/// <summary>
/// Cast to int for the sink delegate, so the order Debug=0 to Fatal=4 is what receivers see.
/// </summary>
public enum LogLevel
{
  Debug = 0,
  Information,
  Warning,
  Error,
  Fatal,
}

internal static class NativeMethods
{
  /// <summary>
  /// Restores a minimized or maximized window to its former size and position and activates it.
  /// </summary>
  public const int SWRESTORE = 9;
  //SWRESTORE 9  激活并显示窗口。如果窗口最小化或最大化，则系统会将其恢复到原始大小和位置。在恢复最小化窗口时，应用程序应指定此标志。

  [DllImport("user32.dll", EntryPoint = "AllowSetForegroundWindow")]
  [return: MarshalAs(UnmanagedType.Bool)]
  /// <summary>
  /// 允许 指定进程唤醒  前台进程
  /// 如果 dwProcessId 为 ASFW_ANY (-1)，则为所有进程启用对此函数的调用。
  /// </summary>
  public static extern bool AllowSetForegroundWindow(int dwProcessId);

  /// <summary>
  /// Returns false when the system refuses to move the window to the foreground.
  /// </summary>
  [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
  [return: MarshalAs(UnmanagedType.Bool)]
  public static extern bool SetForegroundWindow(nint handle);

  [DllImport("User32.dll", EntryPoint = "ShowWindow")]
  [return: MarshalAs(UnmanagedType.Bool)]
  public static extern bool ShowWindow(nint handle, int nCmdShow);

  /// <summary>
  /// True when the window is minimized, the case where ShowWindow with SWRESTORE is needed first.
  /// </summary>
  [DllImport("User32.dll", EntryPoint = "IsIconic")]
  [return: MarshalAs(UnmanagedType.Bool)]
  public static extern bool IsIconic(nint handle);

  /// <summary>
  /// The FancyZones module library's create function: it returns the module interface object,
  /// whose first field points at its function table.
  /// </summary>
  [DllImport("PowerToys.FancyZonesModuleInterface.dll", EntryPoint = "powertoy_create")]
  public static extern nint PowertoyCreate();
}
