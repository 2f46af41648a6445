/*
 * Routes diagnostic text from library code to callbacks supplied by the host. SetLogger and
 * SetPrinter install the two callbacks in static fields shared by every caller, and each call
 * replaces the previous callback. The Log family forwards only to the log callback, while the
 * Print family forwards to both callbacks, the log first. Every overload ends in Log(LogLevel,
 * string) or Print(LogLevel, string), which cast the level to int and swallow any exception the
 * callback throws. Helpers also format lists and byte arrays as text and report the name of the
 * calling method.
 */
using System.Diagnostics;
using Zalmenia.FZ.Interop;
using System.Text;

namespace Zalmenia.FZ.Lib;

public class Logger
{
    /// <summary>
    /// Receives the LogLevel cast to int, together with the finished message text.
    /// </summary>
    public delegate void LogFunction(int logLevel, string log);
    /// <summary>
    /// Null until SetLogger runs; while it is null, Log and Print skip this target without error.
    /// </summary>
    static Logger.LogFunction logFunction;
    /// <summary>
    /// Only the Print family reads this field, so while it is null Print writes to the log callback
    /// alone.
    /// </summary>
    static Logger.LogFunction showFunction;

    /// <summary>
    /// Passing null turns logging off again, because every call site invokes the callback
    /// null-conditionally.
    /// </summary>
    public static void SetLogger(LogFunction logger)
    {
        logFunction = logger;
    }

    public static void SetPrinter(LogFunction logger)
    {
        showFunction = logger;
    }

    //
    // Summary:
    //     Get the name of the currently executing method.
    public static string FunctionName
    {
        // Frame 0 of the captured stack is this getter, so index 1 is the method that read the
        // property. Its name is the declaring type's full name, a dot and the method name, e.g.
        // MyNs.Worker.Run.
        get
        {
            try
            {
                return (from r in (from r in new StackTrace(true).GetFrames()
                    select r?.GetMethod()?.DeclaringType?.FullName + "." + r?.GetMethod()?.Name)
                    where !string.IsNullOrWhiteSpace(r)
                    select r).ToArray()[1];
            }
            catch (Exception ex)
            {
                // Any failure, such as a stack with fewer than two frames, is logged at
                // Information level through Log(object), and the property then yields null.
                Log(ex);
                return null!;
            }
        }
    }

    //
    // Summary:
    //     Get the name of the call method.
    public static string InvokeName
    {
        // Walks the frames the same way as FunctionName but keeps only the bare method name.
        // Frames without a method become empty strings and are filtered out before indexing.
        get
        {
            try
            {
                return (from r in (from r in new StackTrace(true).GetFrames()
                    select r?.GetMethod()?.Name ?? "")
                    where !string.IsNullOrWhiteSpace(r)
                    select r).ToArray()[1];
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }
    }

    internal static string ToLog(List<string> ss)
    {
        return ToLog(ss.ToArray());
    }

    /// <summary>
    /// Joins the items as "[a, b, c]". Each item is followed by ", ", and the trailing separator is
    /// cut once the builder is longer than 2. An empty array leaves only "[" (length 1), so it
    /// gives "[]".
    /// </summary>
    internal static string ToLog(string[] ss)
    {
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append('[');
        foreach (string value in ss)
        {
            stringBuilder.Append(value).Append(", ");
        }

        if (stringBuilder.Length > 2)
        {
            stringBuilder.Remove(stringBuilder.Length - 2, 2);
        }

        stringBuilder.Append(']');
        return stringBuilder.ToString();
    }

    internal static string ToLog(byte[] bytes)
    {
        try
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append('[');
            foreach (byte b in bytes)
            {
                // Each byte is written as two uppercase hex digits, so {10, 255} becomes "[0A,
                // FF]".
                stringBuilder.Append($"{b:X2}, ");
            }

            if (stringBuilder.Length > 2)
            {
                stringBuilder.Remove(stringBuilder.Length - 2, 2);
            }

            stringBuilder.Append(']');
            return stringBuilder.ToString();
        }
        catch (Exception ex)
        {
            // On failure, for example with a null array, the error is logged and an empty string
            // is returned instead of a partial result.
            Log(ex);
        }

        return string.Empty;
    }

    /// <summary>
    /// This is the sink for the whole Log family: with no callback set it does nothing, and
    /// exceptions from the callback are discarded so that logging never fails the caller.
    /// </summary>
    internal static void Log(LogLevel logLevel, string log)
    {
        try
        {
            logFunction?.Invoke((int)logLevel, log);
        }
        catch
        {
        }
    }

    internal static void Log(string log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogDebug(string log)
    {
        Log(LogLevel.Debug, log);
    }

    internal static void LogInfo(string log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogInformation(string log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogWarn(string log)
    {
        Log(LogLevel.Warning, log);
    }

    internal static void LogWarning(string log)
    {
        Log(LogLevel.Warning, log);
    }

    internal static void LogError(string log)
    {
        Log(LogLevel.Error, log);
    }

    internal static void LogFatal(string log)
    {
        Log(LogLevel.Fatal, log);
    }

    /// <summary>
    /// Converts the value with ToString, and a null value is passed on as a null message. If
    /// ToString throws, the exception text is logged at Information level instead of at the
    /// requested level.
    /// </summary>
    internal static void Log(LogLevel logLevel, object? log)
    {
        try
        {
            Log(logLevel, log?.ToString());
        }
        catch (Exception ex)
        {
            Log(ex.ToString());
        }
    }

    internal static void Log(object log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogDebug(object log)
    {
        Log(LogLevel.Debug, log);
    }

    internal static void LogInfo(object log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogInformation(object log)
    {
        Log(LogLevel.Information, log);
    }

    internal static void LogWarn(object log)
    {
        Log(LogLevel.Warning, log);
    }

    internal static void LogWarning(object log)
    {
        Log(LogLevel.Warning, log);
    }

    internal static void LogError(object log)
    {
        Log(LogLevel.Error, log);
    }

    internal static void LogFatal(object log)
    {
        Log(LogLevel.Fatal, log);
    }

    /// <summary>
    /// Logs each element as a separate entry at the same level, in array order; an empty array logs
    /// nothing.
    /// </summary>
    internal static void Log(LogLevel logLevel, params object[] logs)
    {
        foreach (object log in logs)
        {
            Log(logLevel, log);
        }
    }

    internal static void Log(params object[] logs)
    {
        Log(LogLevel.Information, logs);
    }

    internal static void LogDebug(params object[] logs)
    {
        Log(LogLevel.Debug, logs);
    }

    internal static void LogInfo(params object[] logs)
    {
        Log(LogLevel.Information, logs);
    }

    internal static void LogInformation(params object[] logs)
    {
        Log(LogLevel.Information, logs);
    }

    internal static void LogWarn(params object[] logs)
    {
        Log(LogLevel.Warning, logs);
    }

    internal static void LogWarning(params object[] logs)
    {
        Log(LogLevel.Warning, logs);
    }

    internal static void LogError(params object[] logs)
    {
        Log(LogLevel.Error, logs);
    }

    internal static void LogFatal(params object[] logs)
    {
        Log(LogLevel.Fatal, logs);
    }

    #region print
    /// <summary>
    /// Both callbacks run inside one try block. If the log callback throws, the display callback is
    /// not reached for that message.
    /// </summary>
    internal static void Print(LogLevel logLevel, string log)
    {
        try
        {
            logFunction?.Invoke((int)logLevel, log);
            showFunction?.Invoke((int)logLevel, log);
        }
        catch
        {
        }
    }

    internal static void Print(string log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintDebug(string log)
    {
        Print(LogLevel.Debug, log);
    }

    internal static void PrintInfo(string log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintInformation(string log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintWarn(string log)
    {
        Print(LogLevel.Warning, log);
    }

    internal static void PrintWarning(string log)
    {
        Print(LogLevel.Warning, log);
    }

    internal static void PrintError(string log)
    {
        Print(LogLevel.Error, log);
    }

    internal static void PrintFatal(string log)
    {
        Print(LogLevel.Fatal, log);
    }

    /// <summary>
    /// Mirrors Log(LogLevel, object?): a null value becomes a null message, and a failing ToString
    /// is printed at Information level.
    /// </summary>
    internal static void Print(LogLevel logLevel, object log)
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

    internal static void Print(object log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintDebug(object log)
    {
        Print(LogLevel.Debug, log);
    }

    internal static void PrintInfo(object log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintInformation(object log)
    {
        Print(LogLevel.Information, log);
    }

    internal static void PrintWarn(object log)
    {
        Print(LogLevel.Warning, log);
    }

    internal static void PrintWarning(object log)
    {
        Print(LogLevel.Warning, log);
    }

    internal static void PrintError(object log)
    {
        Print(LogLevel.Error, log);
    }

    internal static void PrintFatal(object log)
    {
        Print(LogLevel.Fatal, log);
    }

    /// <summary>
    /// Prints each element separately, so one params call can produce several display entries.
    /// </summary>
    internal static void Print(LogLevel logLevel, params object[] logs)
    {
        foreach (object log in logs)
        {
            Print(logLevel, log);
        }
    }

    internal static void Print(params object[] logs)
    {
        Print(LogLevel.Information, logs);
    }

    internal static void PrintDebug(params object[] logs)
    {
        Print(LogLevel.Debug, logs);
    }

    internal static void PrintInfo(params object[] logs)
    {
        Print(LogLevel.Information, logs);
    }

    internal static void PrintInformation(params object[] logs)
    {
        Print(LogLevel.Information, logs);
    }

    internal static void PrintWarn(params object[] logs)
    {
        Print(LogLevel.Warning, logs);
    }

    internal static void PrintWarning(params object[] logs)
    {
        Print(LogLevel.Warning, logs);
    }

    internal static void PrintError(params object[] logs)
    {
        Print(LogLevel.Error, logs);
    }

    internal static void PrintFatal(params object[] logs)
    {
        Print(LogLevel.Fatal, logs);
    }
    #endregion
}

public class ModuleConstants
{
    internal const string ModuleKey = "FancyZones";
}
