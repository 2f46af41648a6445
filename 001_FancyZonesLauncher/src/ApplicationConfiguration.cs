namespace FancyZonesLauncher
{
    /// <summary>
    /// The application settings that newer frameworks generate; net48 has none, so they are set
    /// here.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
