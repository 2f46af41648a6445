/*
 * A static logging hub whose output goes to callbacks the host registers with SetLogger and
 * SetPrinter. Every Log overload ends in one call to the log callback, while every Print overload
 * calls the log callback and then the print callback, so printed text is also logged. Object
 * overloads pass on the ToString result, params overloads make one call per element, and
 * exceptions from the callbacks are swallowed. FunctionName and InvokeName read the current call
 * stack, and ToLog formats arrays as bracketed lists.
 */
using System.Diagnostics;
using System.Text;

namespace Zalmenia.FZ.Interop;

public partial class Logger
{
  /// <summary>
  /// The level arrives as the LogLevel value cast to int, 0 for Debug up to 4 for Fatal; the
  /// message may be null when a null object is logged.
  /// </summary>
  public delegate void LogFunction(int logLevel, string log);

  /// <summary>
  /// Holds only the last callback set; while it is null, messages for this sink are dropped without
  /// error.
  /// </summary>
  private static LogFunction? logFunction;
  /// <summary>
  /// Reached only by the Print overloads; Log never calls it.
  /// </summary>
  private static LogFunction? showFunction;

  public static void SetLogger(LogFunction logger)
  {
    logFunction = logger;
  }

  public static void SetPrinter(LogFunction logger)
  {
    showFunction = logger;
  }
}

public partial class Logger
{
  public static string? FunctionName
  {
    get
    {
      try
      {
        // Frame 0 is this getter, so index 1 is its caller, rendered as the full type name, a dot
        // and the method name; with fewer than two frames the indexer throws and the catch returns
        // null.
        var q = new StackTrace(true)
        .GetFrames()
        .Select((r, i) => r?.GetMethod()?.DeclaringType?.FullName + "." + r?.GetMethod()?.Name)
        .Where(r => !string.IsNullOrWhiteSpace(r))
        .ToArray();
        return q[1];
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      return null;
    }
  }

  public static string? InvokeName
  {
    get
    {
      try
      {
        // Frames without a method become empty strings and are filtered out, so index 1 is the
        // caller's bare method name, without its type.
        var q = new StackTrace(true)
        .GetFrames()
        .Select((r, i) => r?.GetMethod()?.Name ?? "")
        .Where(r => !string.IsNullOrWhiteSpace(r))
        .ToArray();
        return q[1];
      }
      catch (Exception ex)
      {
        Log(ex);
      }

      return null;
    }
  }

  internal static string ToLog(List<string> ss)
  {
    return ToLog(ss.ToArray());
  }

  /// <summary>
  /// Each item is followed by a comma and a space and the last pair is cut off, so {"a", "b"} gives
  /// "[a, b]", and an empty array gives "[]" because "[" alone is not longer than 2.
  /// </summary>
  internal static string ToLog(string[] ss)
  {
    var sb = new StringBuilder();
    sb.Append('[');
    foreach (var s in ss) sb.Append(s).Append(", ");
    if (sb.Length > 2) sb.Remove(sb.Length - 2, 2);
    sb.Append(']');

    return sb.ToString();
  }

  /// <summary>
  /// Formats bytes as two-digit uppercase hex, so {0x0A, 0xFF} gives "[0A, FF]"; a null array
  /// throws inside the try and yields an empty string after the exception is logged.
  /// </summary>
  internal static string ToLog(byte[] bytes)
  {
    try
    {
      var sb = new StringBuilder();
      sb.Append('[');
      foreach (var b in bytes) sb.Append($"{b:X2}").Append(", ");
      if (sb.Length > 2) sb.Remove(sb.Length - 2, 2);
      sb.Append(']');

      return sb.ToString();
    }
    catch (Exception ex)
    {
      Log(ex);
    }

    return string.Empty;
  }

  internal static void Log(LogLevel logLevel, string log)
  {
    try
    {
      // Exceptions thrown by the callback are swallowed, so a failing sink never reaches the
      // caller.
      logFunction?.Invoke((int)logLevel, log);
    }
    catch
    {
    }
  }

  internal static void Log(string log) => Log(LogLevel.Information, log);
  internal static void LogDebug(string log) => Log(LogLevel.Debug, log);
  internal static void LogInfo(string log) => Log(LogLevel.Information, log);
  internal static void LogInformation(string log) => Log(LogLevel.Information, log);
  internal static void LogWarn(string log) => Log(LogLevel.Warning, log);
  internal static void LogWarning(string log) => Log(LogLevel.Warning, log);
  internal static void LogError(string log) => Log(LogLevel.Error, log);
  internal static void LogFatal(string log) => Log(LogLevel.Fatal, log);

  internal static void Log(LogLevel logLevel, object log)
  {
    try
    {
      Log(logLevel, log?.ToString());
    }
    catch (Exception ex)
    {
      // If ToString throws, the exception text is logged at Information level in place of the
      // message.
      Log(ex.ToString());
    }
  }

  internal static void Log(object log) => Log(LogLevel.Information, log);
  internal static void LogDebug(object log) => Log(LogLevel.Debug, log);
  internal static void LogInfo(object log) => Log(LogLevel.Information, log);
  internal static void LogInformation(object log) => Log(LogLevel.Information, log);
  internal static void LogWarn(object log) => Log(LogLevel.Warning, log);
  internal static void LogWarning(object log) => Log(LogLevel.Warning, log);
  internal static void LogError(object log) => Log(LogLevel.Error, log);
  internal static void LogFatal(object log) => Log(LogLevel.Fatal, log);

  /// <summary>
  /// Each element becomes its own callback call at the same level, so Log(LogLevel.Warning, "a", 1)
  /// makes two calls.
  /// </summary>
  internal static void Log(LogLevel logLevel, params object?[] logs)
  {
    foreach (var log in logs)
    {
      Log(logLevel, log);
    }
  }

  internal static void Log(params object?[] logs) => Log(LogLevel.Information, logs);
  internal static void LogDebug(params object?[] logs) => Log(LogLevel.Debug, logs);
  internal static void LogInfo(params object?[] logs) => Log(LogLevel.Information, logs);
  internal static void LogInformation(params object?[] logs) => Log(LogLevel.Information, logs);
  internal static void LogWarn(params object?[] logs) => Log(LogLevel.Warning, logs);
  internal static void LogWarning(params object?[] logs) => Log(LogLevel.Warning, logs);
  internal static void LogError(params object?[] logs) => Log(LogLevel.Error, logs);
  internal static void LogFatal(params object?[] logs) => Log(LogLevel.Fatal, logs);

  internal static void Print(LogLevel logLevel, string log)
  {
    try
    {
      // Both callbacks share one try, so if the log callback throws, the print callback is skipped
      // for that message.
      logFunction?.Invoke((int)logLevel, log);
      showFunction?.Invoke((int)logLevel, log);
    }
    catch
    {
    }
  }

  internal static void Print(string log) => Print(LogLevel.Information, log);
  internal static void PrintDebug(string log) => Print(LogLevel.Debug, log);
  internal static void PrintInfo(string log) => Print(LogLevel.Information, log);
  internal static void PrintInformation(string log) => Print(LogLevel.Information, log);
  internal static void PrintWarn(string log) => Print(LogLevel.Warning, log);
  internal static void PrintWarning(string log) => Print(LogLevel.Warning, log);
  internal static void PrintError(string log) => Print(LogLevel.Error, log);
  internal static void PrintFatal(string log) => Print(LogLevel.Fatal, log);

  internal static void Print(LogLevel logLevel, object? log)
  {
    try
    {
      Print(logLevel, log?.ToString());
    }
    catch (Exception ex)
    {
      Print(ex.ToString());
    }
  }

  internal static void Print(object? log) => Print(LogLevel.Information, log);
  internal static void PrintDebug(object? log) => Print(LogLevel.Debug, log);
  internal static void PrintInfo(object? log) => Print(LogLevel.Information, log);
  internal static void PrintInformation(object? log) => Print(LogLevel.Information, log);
  internal static void PrintWarn(object? log) => Print(LogLevel.Warning, log);
  internal static void PrintWarning(object? log) => Print(LogLevel.Warning, log);
  internal static void PrintError(object? log) => Print(LogLevel.Error, log);
  internal static void PrintFatal(object? log) => Print(LogLevel.Fatal, log);

  internal static void Print(LogLevel logLevel, params object?[] logs)
  {
    foreach (var log in logs)
    {
      Print(logLevel, log);
    }
  }

  internal static void Print(params object?[] logs) => Print(LogLevel.Information, logs);
  internal static void PrintDebug(params object?[] logs) => Print(LogLevel.Debug, logs);
  internal static void PrintInfo(params object?[] logs) => Print(LogLevel.Information, logs);
  internal static void PrintInformation(params object?[] logs) => Print(LogLevel.Information, logs);
  internal static void PrintWarn(params object?[] logs) => Print(LogLevel.Warning, logs);
  internal static void PrintWarning(params object?[] logs) => Print(LogLevel.Warning, logs);
  internal static void PrintError(params object?[] logs) => Print(LogLevel.Error, logs);
  internal static void PrintFatal(params object?[] logs) => Print(LogLevel.Fatal, logs);
}
