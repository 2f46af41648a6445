using System.Diagnostics;
using System.Linq;
using System.Text;
using System;
using System.Collections.Generic;
using Zalmenia.FZ.Interop;

namespace Zalmenia.Display.Lib
{
	/// <summary>
	/// 日志类
	/// </summary>
	public class Logger
	{

		/// <summary>
		/// The level reaches the host as the integer value of LogLevel, not the enum.
		/// </summary>
		public delegate void LogFunction(int logLevel,string log);
		/// <summary>
		/// Process-wide static callbacks; each setter replaces the previous one rather than adding
		/// to it, and a null leaves that sink silent.
		/// </summary>
		static LogFunction? logFunction, showFunction;
		public static void SetLogger(LogFunction logger) => logFunction = logger;
		public static void SetPrinter(LogFunction logger) => showFunction = logger;


		/// <summary>
		/// 获取当前日志打印的地方
		/// </summary>
		public static string? FunctionName
		{
			get
			{
				try
				{
					// Index 1 skips frame 0, which is this getter, and yields its caller. With
					// fewer than two frames the indexer throws, and the catch logs it and returns
					// null.
					return (from r in new StackTrace(true).GetFrames().Select((r, i) => $"{r?.GetMethod()?.DeclaringType?.FullName}.{r?.GetMethod()?.Name}")
							where !string.IsNullOrWhiteSpace(r)
							select r).ToArray()[1];
				}
				catch (Exception ex)
				{
					// Binds to the object overload, so the exception text goes to the log callback
					// at Information level.
					Log(ex);
				}
				return null;
			}
		}

		/// <summary>
		/// 计算 List 的信息，以便人眼观察
		/// </summary>
		/// <param name="ss">对象数组</param>
		/// <returns></returns>
		internal static string ToLog(List<string> ss) => ToLog(ss.ToArray());
		/// <summary>
		/// 计算字符串数组的信息，以便人眼观察
		/// </summary>
		/// <param name="ss">字符串数组</param>
		/// <returns></returns>
		internal static string ToLog(string[] ss)
		{
			// Formats as "[a, b]": ["a", "b"] gives "[a, b]".
			StringBuilder builder = new StringBuilder();
			builder.Append('[');
			foreach (var item in ss)
			{
				builder.Append(item)
					.Append(", ");
			}
			// Only true once an item was appended. An empty array leaves just "[" (length 1), so
			// the result is "[]" and nothing is stripped.
			if (builder.Length > 2)
				builder.Remove(builder.Length - 2, 2);
			builder.Append(']');
			return builder.ToString();
		}
		/// <summary>
		/// 计算字节数组的信息，以便人眼观察
		/// </summary>
		/// <param name="bytes">字节数组</param>
		/// <returns></returns>
		internal static string ToLog(byte[] bytes)
		{
			try
			{
				StringBuilder builder = new StringBuilder();
				builder.Append('[');
				foreach (var item in bytes)
				{
					// Two-digit uppercase hex per byte, so {10, 255} gives "[0A, FF]".
					builder.Append($"{item:X2}, ");
				}
				if (builder.Length > 2)
					builder.Remove(builder.Length - 2, 2);
				builder.Append(']');
				return builder.ToString();
			}
			catch (Exception ex)
			{
				Log(ex);
			}
			// Reached only when formatting threw; the caller gets an empty string, not an
			// exception.
			return string.Empty;
		}



		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="log">将打印的日志</param>
		internal static void Log(LogLevel logLevel, string log)
		{
			// Swallows anything the host callback throws, so logging never propagates an exception
			// to the caller.
			try
			{
				// Goes only to the log callback, never to the display callback; without SetLogger
				// the message is dropped.
				logFunction?.Invoke((int)logLevel, log);
			}
			catch {}
		}

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void Log(string log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogDebug(string log) => Log(LogLevel.Debug, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogInfo(string log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogInformation(string log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogWarn(string log) => Log(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogWarning(string log) => Log(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogError(string log) => Log(LogLevel.Error, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogFatal(string log) => Log(LogLevel.Fatal, log);

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="log">将打印的日志</param>
		internal static void Log(LogLevel logLevel, object log)
		{
			// Funnels every object overload into the string overload at the same level.
			try
			{
				// A null object reaches the callback as a null string. A throwing ToString is
				// caught below and reported at Information level instead.
				Log(logLevel, log?.ToString());
			}
			catch (Exception ex)
			{
				Log(ex.ToString());
			}
		}
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void Log(object log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogDebug(object log) => Log(LogLevel.Debug, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogInfo(object log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogInformation(object log) => Log(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogWarn(object log) => Log(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogWarning(object log) => Log(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogError(object log) => Log(LogLevel.Error, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void LogFatal(object log) => Log(LogLevel.Fatal, log);

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="logs">将打印的日志</param>
		internal static void Log(LogLevel logLevel, params object[] logs)
		{
			// Each element becomes a separate callback call at the same level, in order; an empty
			// array emits nothing. A single string argument binds to the string overload, not this
			// one.
			foreach (var log in logs)
			{
				Log(logLevel, log);
			}
		}
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void Log(params object[] logs) => Log(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogDebug(params object[] logs) => Log(LogLevel.Debug, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogInfo(params object[] logs) => Log(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogInformation(params object[] logs) => Log(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogWarn(params object[] logs) => Log(LogLevel.Warning, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogWarning(params object[] logs) => Log(LogLevel.Warning, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogError(params object[] logs) => Log(LogLevel.Error, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void LogFatal(params object[] logs) => Log(LogLevel.Fatal, logs);

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="log">将打印的日志</param>
		internal static void Print(LogLevel logLevel, string log)
		{
			// Print differs from Log by also sending the message to the display callback.
			try
			{
				// Both callbacks share one try, so if the log callback throws, the display
				// callback is skipped for that message.
				logFunction?.Invoke((int)logLevel, log);
				showFunction?.Invoke((int)logLevel, log);
			}
			catch {}
		}
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void Print(string log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintDebug(string log) => Print(LogLevel.Debug, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintInfo(string log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintInformation(string log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintWarn(string log) => Print(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintWarning(string log) => Print(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintError(string log) => Print(LogLevel.Error, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintFatal(string log) => Print(LogLevel.Fatal, log);

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="log">将打印的日志</param>
		internal static void Print(LogLevel logLevel, object log)
		{
			try
			{
				// Same null and ToString handling as the object Log overload, but routed to both
				// sinks.
				Print(logLevel, log?.ToString());
			}
			catch (Exception ex)
			{
				// The fallback always uses Information level, whatever level was requested.
				Print(ex.ToString());
			}
		}
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void Print(object log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintDebug(object log) => Print(LogLevel.Debug, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintInfo(object log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintInformation(object log) => Print(LogLevel.Information, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintWarn(object log) => Print(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintWarning(object log) => Print(LogLevel.Warning, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintError(object log) => Print(LogLevel.Error, log);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="log">将打印的日志</param>
		internal static void PrintFatal(object log) => Print(LogLevel.Fatal, log);

		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logLevel">日志等级</param>
		/// <param name="logs">将打印的日志</param>
		internal static void Print(LogLevel logLevel, params object[] logs)
		{
			// One Print per element, so each element reaches both sinks separately.
			foreach (var log in logs)
			{
				Print(logLevel, log);
			}
		}
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void Print(params object[] logs) => Print(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintDebug(params object[] logs) => Print(LogLevel.Debug, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintInfo(params object[] logs) => Print(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintInformation(params object[] logs) => Print(LogLevel.Information, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintWarn(params object[] logs) => Print(LogLevel.Warning, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintWarning(params object[] logs) => Print(LogLevel.Warning, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintError(params object[] logs) => Print(LogLevel.Error, logs);
		/// <summary>
		/// 打印日志
		/// </summary>
		/// <param name="logs">将打印的日志</param>
		internal static void PrintFatal(params object[] logs) => Print(LogLevel.Fatal, logs);
	}
}
