using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.Json.Nodes;
using Zalmenia.Display.Lib;
using Monitor = Zalmenia.Display.Lib.Monitor;
using Zalmenia.FZ.Lib.SettingsAPI;

namespace Zalmenia.FZ.Interop;

/// <summary>
/// Drives the FancyZones host: its settings, the editor's parameter file, the editor and
/// FancyZones executables beside this program, and the module interface of its module library.
/// </summary>
public static class FancyZonesController
{
  private const string EditorParameterFile = "editor-parameters.json";
  private const string EditorExecutable = "PowerToys.FancyZonesEditor.exe";
  private const string FancyZonesExecutable = "PowerToys.FancyZones.exe";

  private static FancyZonesSettings? settings;
  private static Guid virtualDesktopId;
  private static Process? editorProcess;
  private static Process? fancyZonesProcess;
  private static nint moduleInterface;

  public static void LoadSettings()
  {
    settings = FancyZonesSettingsController.GetFancyZonesSettings();
  }

  /// <summary>
  /// On a failure the kept id is empty.
  /// </summary>
  public static void UpdateVirtualDesktopId()
  {
    try
    {
      VirtualDesktop.UpdateVirtualDesktopId();
      virtualDesktopId = VirtualDesktop.GetCurrentVirtualDesktopId();
    }
    catch (Exception ex)
    {
      Logger.Log(LogLevel.Warning, $"Virtual desktop id not available: {ex.Message}");
      virtualDesktopId = Guid.Empty;
    }
  }

  /// <summary>
  /// Writes editor-parameters.json into the module's folder: this process, the span setting and
  /// one entry per monitor, or a single entry covering all monitors when zones span them.
  /// </summary>
  public static bool GenerateEditorParameter()
  {
    try
    {
      bool spanZones = settings?.Properties.FancyzonesSpanZonesAcrossMonitors.Value ?? false;
      var monitors = new JsonArray();
      if (spanZones)
      {
        var rcMonitor = Monitor.GetAllMonitorsCombinedRect(Monitor.MonitorInfoEXMember.rcMonitor);
        var rcWork = Monitor.GetAllMonitorsCombinedRect(Monitor.MonitorInfoEXMember.rcWork);
        monitors.Add(MonitorParameter(new Structs.MonitorId(), rcMonitor, rcWork, true));
      }
      else
      {
        nint primary = Monitor.MonitorFromPoint(new Structs.POINT(), Constants.MONITOR_DEFAULTTOPRIMARY);
        foreach (var monitorId in GetMonitorIds())
        {
          var info = new Structs.MONITORINFOEX();
          if (Monitor.GetMonitorInfo(monitorId.monitor, ref info))
          {
            monitors.Add(MonitorParameter(monitorId, info.rcMonitor, info.rcWork, monitorId.monitor == primary));
          }
        }
      }

      var parameter = new JsonObject
      {
        ["process-id"] = Process.GetCurrentProcess().Id,
        ["span-zones-across-monitors"] = spanZones,
        ["monitors"] = monitors,
      };
      string folder = SettingsHelpers.GetModuleSaveFolderLocation(FancyZonesSettings.ModuleName);
      File.WriteAllText(Path.Join(folder, EditorParameterFile), parameter.ToJsonString());
      return true;
    }
    catch (Exception ex)
    {
      Logger.Log(ex);
    }

    return false;
  }

  /// <summary>
  /// The monitors with their serial numbers; where those can't be read (WMI), without them.
  /// </summary>
  private static List<Structs.MonitorId> GetMonitorIds()
  {
    try
    {
      return Monitor.IdentifyMonitors();
    }
    catch (Exception ex)
    {
      Logger.Log(LogLevel.Warning, $"Monitor serial numbers not available: {ex.Message}");
    }

    return Monitor.GetDisplays();
  }

  private static JsonObject MonitorParameter(Structs.MonitorId monitorId, Structs.RECT rcMonitor, Structs.RECT rcWork, bool isSelected)
  {
    // The monitor's dpi is what 96 becomes after its scaling.
    float dpi = 96, unused = 96;
    DPIAware.Convert(monitorId.monitor, ref dpi, ref unused);
    return new JsonObject
    {
      ["monitor"] = monitorId.deviceId.id,
      ["monitor-instance-id"] = monitorId.deviceId.instanceId,
      ["monitor-serial-number"] = monitorId.serialNumber,
      ["monitor-number"] = monitorId.deviceId.number,
      ["virtual-desktop"] = virtualDesktopId.ToString("B").ToUpperInvariant(),
      ["dpi"] = (int)dpi,
      ["left-coordinate"] = rcMonitor.left,
      ["top-coordinate"] = rcMonitor.top,
      ["work-area-width"] = rcWork.right - rcWork.left,
      ["work-area-height"] = rcWork.bottom - rcWork.top,
      ["monitor-width"] = rcMonitor.right - rcMonitor.left,
      ["monitor-height"] = rcMonitor.bottom - rcMonitor.top,
      ["is-selected"] = isSelected,
    };
  }

  public static bool StartFancyZonesEditor() => StartFancyZonesEditor(Array.Empty<string>());

  /// <summary>
  /// Starts the editor with the arguments other than the command word; while an editor started
  /// here still runs, that one is brought to the front instead.
  /// </summary>
  public static bool StartFancyZonesEditor(string[] args)
  {
    try
    {
      if (editorProcess != null && !editorProcess.HasExited)
      {
        nint handle = editorProcess.MainWindowHandle;
        if (NativeMethods.IsIconic(handle))
        {
          NativeMethods.ShowWindow(handle, NativeMethods.SWRESTORE);
        }

        NativeMethods.AllowSetForegroundWindow(editorProcess.Id);
        NativeMethods.SetForegroundWindow(handle);
        return true;
      }

      var arguments = args
        .Where(arg => !IsCommandWord(arg, "StartFancyZonesEditor"))
        .Select(arg => arg.Contains(' ') ? $"\"{arg}\"" : arg);
      editorProcess = StartExecutable(EditorExecutable, string.Join(" ", arguments));
      return true;
    }
    catch (Exception ex)
    {
      Logger.Log(ex);
    }

    return false;
  }

  public static bool StartFancyZones()
  {
    try
    {
      fancyZonesProcess = StartExecutable(FancyZonesExecutable, string.Empty);
      return true;
    }
    catch (Exception ex)
    {
      Logger.Log(ex);
    }

    return false;
  }

  public static bool KillFancyZones()
  {
    try
    {
      if (fancyZonesProcess == null)
      {
        return false;
      }

      // One that has already ended counts as ended.
      if (!fancyZonesProcess.HasExited)
      {
        fancyZonesProcess.Kill();
        fancyZonesProcess.WaitForExit();
      }

      fancyZonesProcess = null;
      return true;
    }
    catch (Exception ex)
    {
      Logger.Log(ex);
    }

    return false;
  }

  /// <summary>
  /// The command word as Program matches it: any case, with or without a "/" or "-" prefix.
  /// </summary>
  private static bool IsCommandWord(string arg, string command)
  {
    string word = arg.ToLower();
    return word == command.ToLower() || word == "/" + command.ToLower() || word == "-" + command.ToLower();
  }

  private static Process StartExecutable(string fileName, string arguments)
  {
    var startInfo = new ProcessStartInfo(Path.Join(AppDomain.CurrentDomain.BaseDirectory, fileName), arguments)
    {
      UseShellExecute = false,
      WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
    };
    return Process.Start(startInfo) ?? throw new InvalidOperationException($"{fileName} did not start.");
  }

  #region Module interface

  // The module interface's function table, in slot order; strings cross as UTF-16.
  private const int SlotGetName = 0;
  private const int SlotGetConfig = 1;
  private const int SlotSetConfig = 2;
  private const int SlotCallCustomAction = 3;
  private const int SlotEnable = 4;
  private const int SlotDisable = 5;
  private const int SlotIsEnabled = 6;
  private const int SlotDestroy = 7;
  private const int SlotSendSettingsTelemetry = 8;

  [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
  private delegate nint GetNameFunction(nint self);

  [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
  [return: MarshalAs(UnmanagedType.I1)]
  private delegate bool GetConfigFunction(nint self, nint buffer, ref int bufferSize);

  [UnmanagedFunctionPointer(CallingConvention.ThisCall, CharSet = CharSet.Unicode)]
  private delegate void StringFunction(nint self, [MarshalAs(UnmanagedType.LPWStr)] string value);

  [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
  private delegate void VoidFunction(nint self);

  [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
  [return: MarshalAs(UnmanagedType.I1)]
  private delegate bool BoolFunction(nint self);

  /// <summary>
  /// The kept module object; without one, every module call throws.
  /// </summary>
  private static nint Module => moduleInterface != 0
    ? moduleInterface
    : throw new InvalidOperationException("No FancyZones module interface: call NewFancyZonesModuleInterface first.");

  private static T Function<T>(int slot) where T : Delegate
  {
    nint table = Marshal.ReadIntPtr(Module);
    return Marshal.GetDelegateForFunctionPointer<T>(Marshal.ReadIntPtr(table, slot * IntPtr.Size));
  }

  public static void NewFancyZonesModuleInterface()
  {
    moduleInterface = NativeMethods.PowertoyCreate();
  }

  public static string GetName()
  {
    return Marshal.PtrToStringUni(Function<GetNameFunction>(SlotGetName)(Module)) ?? string.Empty;
  }

  /// <summary>
  /// Asks for the size first, then reads the config into a buffer of that size; version gets the
  /// size that get_config reports.
  /// </summary>
  public static bool GetConfig(ref string value, ref int version)
  {
    var getConfig = Function<GetConfigFunction>(SlotGetConfig);
    int size = 0;
    getConfig(Module, 0, ref size);
    nint buffer = Marshal.AllocHGlobal(Math.Max(size, 1) * sizeof(char));
    try
    {
      bool result = getConfig(Module, buffer, ref size);
      value = Marshal.PtrToStringUni(buffer) ?? string.Empty;
      version = size;
      return result;
    }
    finally
    {
      Marshal.FreeHGlobal(buffer);
    }
  }

  public static void SetConfig(string config) => Function<StringFunction>(SlotSetConfig)(Module, config);

  public static void CallCustomAction(string action) => Function<StringFunction>(SlotCallCustomAction)(Module, action);

  public static void Enable() => Function<VoidFunction>(SlotEnable)(Module);

  public static void Disable() => Function<VoidFunction>(SlotDisable)(Module);

  public static bool IsEnabled() => Function<BoolFunction>(SlotIsEnabled)(Module);

  public static void SendSettingsTelemetry() => Function<VoidFunction>(SlotSendSettingsTelemetry)(Module);

  /// <summary>
  /// Ends the module object and forgets it.
  /// </summary>
  public static void Destroy()
  {
    Function<VoidFunction>(SlotDestroy)(Module);
    moduleInterface = 0;
  }

  #endregion
}
