// Stand-in for the maker's log library (Zalmenia.Log.Lib), which is not available here: only
// the four calls the launcher makes, each appending one line to a log file beside the program.
namespace Zalmenia.Log.Lib
{
    public static class ZLog
    {
        private static readonly object FileLock = new object();

        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FancyZonesLauncher.log");

        public static void Debug(string log) => Write("DEBUG", log);
        public static void Info(string log) => Write("INFO", log);
        public static void Warn(string log) => Write("WARN", log);
        public static void Error(string log) => Write("ERROR", log);

        private static void Write(string level, string log)
        {
            lock (FileLock)
            {
                File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {log}{Environment.NewLine}");
            }
        }
    }
}
