/*
 * Routes log text from the rest of the program to up to two callbacks that the host registers:
 * SetLogger fills the slot used by every Log method, and SetPrinter fills the one that Print
 * methods use in addition to it. Each level-named wrapper maps to one LogLevel and funnels into
 * Log(LogLevel, string) or Print(LogLevel, string), where the level is passed as an int and any
 * exception a callback throws is swallowed. Until a callback is set, these calls do nothing. The
 * ToLog helpers format string lists and byte arrays as bracketed text, and FunctionName and
 * InvokeName read the caller's name from the stack.
 */
using System.Text;
using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher
{
    public class Logger
    {
        /// <summary>
        /// Callback signature: the level arrives as the int value of LogLevel, followed by the
        /// message text.
        /// </summary>
        public delegate void LogFunction(int logLevel, string log);
        /// <summary>
        /// Target of every Log and Print call; while null, those messages are dropped.
        /// </summary>
        private static LogFunction? logFunction;
        /// <summary>
        /// Only Print calls reach this slot, and only after logFunction has been called with the
        /// same values.
        /// </summary>
        private static LogFunction? showFunction;

        /// <summary>
        /// Replaces any earlier logger; the delegate is held in a static field, so it applies to
        /// the whole process.
        /// </summary>
        public static void SetLogger(LogFunction logger)
        {
            logFunction = logger;
        }

        public static void SetPrinter(LogFunction logger)
        {
            showFunction = logger;
        }

        /// <summary>
        /// Returns the caller of this getter as the declaring type's full name, a dot and the
        /// method name; on any failure it logs the exception and returns null.
        /// </summary>
        public static string? FunctionName
        {
            get
            {
                try
                {
                    // 使用 StackTrace 类获取调用堆栈  
                    var stackTrace = new System.Diagnostics.StackTrace(true);

                    // 获取调用堆栈上的帧  
                    var stackFrames = stackTrace.GetFrames();

                    // 获取调用堆栈上前两个帧的方法名称
                    var methodNames = stackFrames
                        .Select((r, i) => r?.GetMethod()?.DeclaringType?.FullName + '.' + r?.GetMethod()?.Name)     // 获取当前堆栈的方法名
                        .Where(r => !string.IsNullOrWhiteSpace(r))    // 当前堆栈方法名不是空或空字符串
                        .ToArray();

                    // Frame 0 is this getter itself, so index 1 is the method that read the
                    // property; a stack with fewer entries throws, and the catch turns that into
                    // null.
                    return methodNames[1];
                }
                catch (Exception ex)
                {
                    Log(ex);
                }

                return null;
            }
        }

        /// <summary>
        /// Same stack walk as FunctionName, but yields only the bare method name of the caller,
        /// with frames that have no method name dropped before indexing.
        /// </summary>
        public static string? InvokeName
        {
            get
            {
                try
                {
                    // 使用 StackTrace 类获取调用堆栈  
                    var stackTrace = new System.Diagnostics.StackTrace(true);

                    // 获取调用堆栈上的帧  
                    var stackFrames = stackTrace.GetFrames();

                    // 获取调用堆栈上前两个帧的方法名称
                    var methodNames = stackFrames
                        .Select((r, i) => r?.GetMethod()?.Name ?? "")     // 获取当前堆栈的方法名
                        .Where(r => !string.IsNullOrWhiteSpace(r))    // 当前堆栈方法名不是空或空字符串
                        .ToArray();

                    return methodNames[1];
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
        /// Joins items as "[a, b]": every item gets a trailing ", " and the last separator is cut
        /// off afterwards.
        /// </summary>
        internal static string ToLog(string[] ss)
        {
            var stringBuilder = new StringBuilder();

            stringBuilder.Append('[');
            foreach (var item in ss)
            {
                stringBuilder.Append(item).Append(", ");
            }
            // A length above 2 means at least one item was appended; e.g. {"x"} gives "[x, " (4
            // chars), trimmed to "[x]", while an empty array leaves "[" and ends as "[]".
            if (stringBuilder.Length > 2) stringBuilder.Remove(stringBuilder.Length - 2, 2);
            stringBuilder.Append(']');

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Formats each byte as two uppercase hex digits, e.g. {0x0A, 0xFF} becomes "[0A, FF]"; any
        /// exception, such as one from a null array, is logged and an empty string is returned.
        /// </summary>
        internal static string ToLog(byte[] bytes)
        {
            try
            {
                var stringBuilder = new StringBuilder();

                stringBuilder.Append('[');
                foreach (var item in bytes)
                {
                    stringBuilder.Append($"{item:X2}, ");
                }
                if (stringBuilder.Length > 2) stringBuilder.Remove(stringBuilder.Length - 2, 2);
                stringBuilder.Append(']');

                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                Log(ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Core of every Log overload; the catch keeps a throwing callback from reaching the
        /// caller.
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

        internal static void Log(string log) => Log(LogLevel.Information, log);
        internal static void LogDebug(string log) => Log(LogLevel.Debug, log);
        internal static void LogInfo(string log) => Log(LogLevel.Information, log);
        internal static void LogInformation(string log) => Log(LogLevel.Information, log);
        internal static void LogWarn(string log) => Log(LogLevel.Warning, log);
        internal static void LogWarning(string log) => Log(LogLevel.Warning, log);
        internal static void LogError(string log) => Log(LogLevel.Error, log);
        internal static void LogFatal(string log) => Log(LogLevel.Fatal, log);

        /// <summary>
        /// A null object is passed on as a null string; if ToString throws, the exception text is
        /// logged at Information level instead.
        /// </summary>
        internal static void Log(LogLevel logLevel, object log)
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

        internal static void Log(object log) => Log(LogLevel.Information, log);
        internal static void LogDebug(object log) => Log(LogLevel.Debug, log);
        internal static void LogInfo(object log) => Log(LogLevel.Information, log);
        internal static void LogInformation(object log) => Log(LogLevel.Information, log);
        internal static void LogWarn(object log) => Log(LogLevel.Warning, log);
        internal static void LogWarning(object log) => Log(LogLevel.Warning, log);
        internal static void LogError(object log) => Log(LogLevel.Error, log);
        internal static void LogFatal(object log) => Log(LogLevel.Fatal, log);

        /// <summary>
        /// Each argument becomes its own callback call at the same level, not one joined message.
        /// </summary>
        internal static void Log(LogLevel logLevel, params object[] logs)
        {
            foreach (var item in logs) Log(logLevel, item);
        }

        internal static void Log(params object[] logs) => Log(LogLevel.Information, logs);
        internal static void LogDebug(params object[] logs) => Log(LogLevel.Debug, logs);
        internal static void LogInfo(params object[] logs) => Log(LogLevel.Information, logs);
        internal static void LogInformation(params object[] logs) => Log(LogLevel.Information, logs);
        internal static void LogWarn(params object[] logs) => Log(LogLevel.Warning, logs);
        internal static void LogWarning(params object[] logs) => Log(LogLevel.Warning, logs);
        internal static void LogError(params object[] logs) => Log(LogLevel.Error, logs);
        internal static void LogFatal(params object[] logs) => Log(LogLevel.Fatal, logs);

        /// <summary>
        /// Writes to the log callback first, then the show callback; because both share one try, a
        /// throwing log callback means the show callback is skipped.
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

        internal static void Print(string log) => Print(LogLevel.Information, log);
        internal static void PrintDebug(string log) => Print(LogLevel.Debug, log);
        internal static void PrintInfo(string log) => Print(LogLevel.Information, log);
        internal static void PrintInformation(string log) => Print(LogLevel.Information, log);
        internal static void PrintWarn(string log) => Print(LogLevel.Warning, log);
        internal static void PrintWarning(string log) => Print(LogLevel.Warning, log);
        internal static void PrintError(string log) => Print(LogLevel.Error, log);
        internal static void PrintFatal(string log) => Print(LogLevel.Fatal, log);

        /// <summary>
        /// Mirrors Log(LogLevel, object), except that a ToString failure is also sent to both
        /// callbacks.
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

        internal static void Print(object log) => Print(LogLevel.Information, log);
        internal static void PrintDebug(object log) => Print(LogLevel.Debug, log);
        internal static void PrintInfo(object log) => Print(LogLevel.Information, log);
        internal static void PrintInformation(object log) => Print(LogLevel.Information, log);
        internal static void PrintWarn(object log) => Print(LogLevel.Warning, log);
        internal static void PrintWarning(object log) => Print(LogLevel.Warning, log);
        internal static void PrintError(object log) => Print(LogLevel.Error, log);
        internal static void PrintFatal(object log) => Print(LogLevel.Fatal, log);

        /// <summary>
        /// One Print call per argument, in order.
        /// </summary>
        internal static void Print(LogLevel logLevel, params object[] logs)
        {
            foreach (var item in logs) Print(logLevel, item);
        }

        internal static void Print(params object[] logs) => Print(LogLevel.Information, logs);
        internal static void PrintDebug(params object[] logs) => Print(LogLevel.Debug, logs);
        internal static void PrintInfo(params object[] logs) => Print(LogLevel.Information, logs);
        internal static void PrintInformation(params object[] logs) => Print(LogLevel.Information, logs);
        internal static void PrintWarn(params object[] logs) => Print(LogLevel.Warning, logs);
        internal static void PrintWarning(params object[] logs) => Print(LogLevel.Warning, logs);
        internal static void PrintError(params object[] logs) => Print(LogLevel.Error, logs);
        internal static void PrintFatal(params object[] logs) => Print(LogLevel.Fatal, logs);
    }

}
