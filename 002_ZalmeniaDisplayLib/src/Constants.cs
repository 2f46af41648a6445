namespace Zalmenia.Display.Lib
{
    public class Constants
    {
        /// <summary>
        /// MonitorFromPoint / MonitorFromWindow flag: with no monitor at the point, the primary
        /// monitor is returned.
        /// </summary>
        public const uint MONITOR_DEFAULTTOPRIMARY = 0x00000001;
    }
}
