/*
 * Chooses one of three run modes from the command line and ends the process with an exit code that
 * reports the outcome. The editor and parameter modes call FancyZonesController in a fixed order:
 * load settings, update the virtual desktop id, generate editor parameters, and in the first mode
 * also start the editor. The DebugWindow mode can set the resource culture from a language option
 * and then shows a Windows Forms window. When no mode keyword is present, Main returns without
 * doing anything.
 */
using System.Diagnostics.CodeAnalysis;
using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Modes are tested in this order, so an argument list naming several modes runs only
            // the first match.
            if (CheckArgs("StartFancyZonesEditor", args))
            {
                FancyZonesController.LoadSettings();
                FancyZonesController.UpdateVirtualDesktopId();
                var bIsUpdateSuccess = FancyZonesController.GenerateEditorParameter();
                var bIsEditorStart = FancyZonesController.StartFancyZonesEditor(args);
                // The exit code is a bit mask: 1 if parameters were generated and 2 if the editor
                // started, so both succeeding gives 3 and both failing gives 0.
                Environment.Exit((bIsUpdateSuccess ? 1 : 0) | (bIsEditorStart ? 2 : 0));
            }
            else if (CheckArgs("GenerateEditorParameter", args))
            {
                FancyZonesController.LoadSettings();
                FancyZonesController.UpdateVirtualDesktopId();
                var bIsUpdateSuccess = FancyZonesController.GenerateEditorParameter();
                // Here 1 means success and 0 means failure.
                Environment.Exit(bIsUpdateSuccess ? 1 : 0);
            }
            else if (CheckArgs("DebugWindow", args))
            {
                try
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        // Option names are compared exactly and case-sensitively, unlike the mode
                        // keyword; the value is the next argument, and if the option repeats, the
                        // last valid culture wins.
                        if (args[i] == "--language" || args[i] == "-lang" || args[i] == "-l" || args[i] == "/lang" || args[i] == "/l")
                        {
                            if (i + 1 < args.Length)
                            {
                                try
                                {
                                    // An unknown culture name throws here; it is logged and the
                                    // default resources stay in place.
                                    FancyZonesLauncher.Properties.Resources.Culture = System.Globalization.CultureInfo.GetCultureInfo(args[i + 1]);
                                }
                                catch (Exception ex)
                                {
                                    Logger.Log(ex);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }

                ApplicationConfiguration.Initialize();
                Application.Run(new FormFancyZonesLauncher());
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// True if any argument equals the keyword, either alone or prefixed with '/' or '-',
        /// ignoring case; e.g. "-debugwindow" matches "DebugWindow".
        /// </summary>
        private static bool CheckArgs(string sArg, string[] args)
        {
            foreach (string arg in args)
            {
                if (Equals(arg.ToLower(), "/" + sArg.ToLower())
                    || Equals(arg.ToLower(), "-" + sArg.ToLower())
                    || Equals(arg.ToLower(), sArg.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
