using System.Diagnostics;

namespace FancyZonesLauncher.Tests;

/// <summary>
/// DebugWindow started as a command; its window is looked up on the display by its caption.
/// </summary>
public class ProgramTests
{
    [Theory]
    [InlineData("DebugWindow", "FancyZones Launcher", "Open FancyZones Editor")]
    [InlineData("-debugwindow --language zh-CN", "FancyZones 启动器", "打开 FancyZones 编辑器")]
    [InlineData("DebugWindow --language xx-bad", "FancyZones Launcher", "Open FancyZones Editor")]
    public void DebugWindow_OpensTheLauncherInTheChosenLanguage(string arguments, string caption, string button)
    {
        using var env = new TestEnvironment();
        using var program = Launcher.Start(arguments);
        try
        {
            Assert.True(Launcher.WaitFor(() => WindowExists(caption)), $"no window \"{caption}\"");
            Assert.True(WindowExists(button), $"no button \"{button}\"");
        }
        finally
        {
            program.Kill();
            program.WaitForExit();
        }
    }

    /// <summary>
    /// Mono gives each control's window its text as name, so captions can be read with xdotool.
    /// </summary>
    private static bool WindowExists(string name)
    {
        var startInfo = new ProcessStartInfo("xdotool", "search --name . getwindowname %@")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            StandardOutputEncoding = System.Text.Encoding.UTF8,
        };
        using var xdotool = Process.Start(startInfo)!;
        var names = xdotool.StandardOutput.ReadToEnd().Split('\n');
        xdotool.WaitForExit();
        return names.Contains(name);
    }
}
