/*
 * Runs the launcher executable in a child process for each command-line mode and checks its exit
 * code and the files it writes. The files land under the fresh data folder that TestEnvironment
 * points it to through XDG_DATA_HOME. Every test uses TestEnvironment's default two-monitor
 * layout: 1920x1080 at 96 DPI at the origin, then 2560x1440 at 144 DPI to its right. Results are
 * read back from editor-parameters.json in the FancyZones module folder, or from the child's
 * redirected output when the editor is started. The editor started during a test is killed in a
 * finally block so it ends with that test.
 */
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace FancyZonesLauncher.Tests;

/// <summary>
/// The program's command-line modes, run as a user runs them.
/// </summary>
public class CommandLineTests
{
    [Fact]
    public void GenerateEditorParameter_WritesEveryMonitor()
    {
        using var env = new TestEnvironment();

        // GenerateEditorParameter exits with code 1 after writing the file, and with no settings
        // file the span setting reads as false.
        Assert.Equal(1, Launcher.Run("GenerateEditorParameter"));

        var parameters = env.ReadJson("editor-parameters.json");
        Assert.False((bool)parameters["span-zones-across-monitors"]!);
        Assert.True((int)parameters["process-id"]! > 0);
        // Monitors appear in layout order, and only the first, the one at the origin, is selected.
        var monitors = parameters["monitors"]!.AsArray();
        Assert.Equal(2, monitors.Count);
        AssertMonitor(monitors[0]!, "STB0001", 1, 96, 0, 1920, 1080, true);
        AssertMonitor(monitors[1]!, "STB0002", 2, 144, 1920, 2560, 1440, false);
        Assert.Equal("{00000000-0000-0000-0000-000000000000}", (string)monitors[0]!["virtual-desktop"]!);
        Assert.Equal("", (string)monitors[0]!["monitor-serial-number"]!);
    }

    [Fact]
    public void GenerateEditorParameter_SpanningZones_WritesOneMonitorCoveringAll()
    {
        using var env = new TestEnvironment();
        // Only the span flag is in the file; every other setting is left out.
        env.WriteSettings("{\"properties\":{\"fancyzones_span_zones_across_monitors\":{\"value\":true}}}");

        // A leading dash and lower case still select the mode, and the exit code is again 1.
        Assert.Equal(1, Launcher.Run("-generateeditorparameter"));

        var parameters = env.ReadJson("editor-parameters.json");
        Assert.True((bool)parameters["span-zones-across-monitors"]!);
        // With spanning on, one entry covers the union: width 1920 + 2560 = 4480, height the
        // taller 1440, and work-area height 1440 - 40 = 1400.
        var monitor = Assert.Single(parameters["monitors"]!.AsArray())!;
        Assert.Equal(0, (int)monitor["left-coordinate"]!);
        Assert.Equal(4480, (int)monitor["monitor-width"]!);
        Assert.Equal(1440, (int)monitor["monitor-height"]!);
        Assert.Equal(4480, (int)monitor["work-area-width"]!);
        Assert.Equal(1400, (int)monitor["work-area-height"]!);
        Assert.True((bool)monitor["is-selected"]!);
    }

    [Fact]
    public void StartFancyZonesEditor_GeneratesParametersAndStartsTheEditor()
    {
        using var env = new TestEnvironment();
        string output = Path.Combine(env.DataHome, "output.txt");

        // The editor mode returns 3 and passes the trailing text on as arguments. All output,
        // errors included, goes to output.txt through the shell redirection in Launcher.Start.
        Assert.Equal(3, Launcher.Run("/StartFancyZonesEditor --monitor 2", outputFile: output));

        string text = "";
        try
        {
            // The read is assigned to text inside the condition so the assert message and the
            // finally block both see the last content read, even after a timeout.
            Assert.True(Launcher.WaitFor(() => (text = File.ReadAllText(output)).Contains("editor-parameters.json:")), text);
            Assert.Contains("arguments: --monitor 2", text);
            // The parameters file's content appears in the output, carrying the second monitor's
            // id.
            Assert.Contains("\"monitor\":\"STB0002\"", text);
        }
        finally
        {
            // The pid reported in the output identifies the editor process, and killing it here
            // ends it with the test.
            var pid = Regex.Match(text, @"editor stand-in \(pid (\d+)\)");
            if (pid.Success)
            {
                System.Diagnostics.Process.GetProcessById(int.Parse(pid.Groups[1].Value)).Kill();
            }
        }
    }

    [Fact]
    public void StartFancyZonesEditor_WithoutTheEditor_OnlyGeneratesParameters()
    {
        using var env = new TestEnvironment();
        string folder = Path.Combine(env.DataHome, "program");
        Directory.CreateDirectory(folder);
        // Every built file except the editor executable is copied, so the launcher runs from a
        // folder that lacks only the editor.
        foreach (var file in Directory.GetFiles(Ui.ProgramFolder).Where(f => !f.EndsWith("PowerToys.FancyZonesEditor.exe")))
        {
            File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
        }

        // Without the editor the exit code is 1, the same as GenerateEditorParameter, and the
        // parameters file is still written.
        Assert.Equal(1, Launcher.Run("StartFancyZonesEditor", folder));
        Assert.True(File.Exists(Path.Combine(env.ModuleFolder, "editor-parameters.json")));
    }

    [Fact]
    public void UnknownCommand_DoesNothing()
    {
        using var env = new TestEnvironment();

        // A name that is only part of a mode's name selects no mode: the exit code is 0 and the
        // module folder is never created.
        Assert.Equal(0, Launcher.Run("EditorParameter"));

        Assert.False(Directory.Exists(env.ModuleFolder));
    }

    /// <summary>
    /// Checks values fixed by the layout: every monitor's top is 0, and its work area is as wide as
    /// the monitor and 40 pixels shorter, so 1440 tall gives 1400.
    /// </summary>
    private static void AssertMonitor(JsonNode monitor, string id, int number, int dpi, int left, int width, int height, bool selected)
    {
        Assert.Equal(id, (string)monitor["monitor"]!);
        Assert.Equal(number, (int)monitor["monitor-number"]!);
        Assert.Equal(dpi, (int)monitor["dpi"]!);
        Assert.Equal(left, (int)monitor["left-coordinate"]!);
        Assert.Equal(0, (int)monitor["top-coordinate"]!);
        Assert.Equal(width, (int)monitor["monitor-width"]!);
        Assert.Equal(height, (int)monitor["monitor-height"]!);
        Assert.Equal(width, (int)monitor["work-area-width"]!);
        Assert.Equal(height - 40, (int)monitor["work-area-height"]!);
        Assert.Equal(selected, (bool)monitor["is-selected"]!);
    }
}
