/*
 * Opens the launcher window inside the test process, drives its buttons through Ui, and checks
 * what each click appends to the TB_Log box and writes to the data folder. LogOf isolates one
 * click's output by remembering the log's length beforehand. FancyZonesController is used through
 * static members and fields. Dispose therefore destroys the module, ends the processes it started
 * and closes every form before deleting the data folder, so the next test starts clean. Message
 * boxes are answered inside Ui.AnswerDialogs, since an unanswered modal box would block the click.
 */
using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher.Tests;

/// <summary>
/// The DebugWindow launcher, its buttons clicked as a user clicks them.
/// </summary>
public class LauncherWindowTests : IDisposable
{
    private readonly TestEnvironment env = new();
    private readonly FormFancyZonesLauncher window = new();

    public LauncherWindowTests()
    {
        // DoEvents lets the shown window handle its pending messages before any button is clicked.
        window.Show();
        Application.DoEvents();
    }

    private string Log => Ui.Find<TextBox>(window, "TB_Log").Text;

    private string LogOf(string button)
    {
        // Only text after this length is returned, so earlier log lines never leak into a check.
        int start = Log.Length;
        Ui.Click(window, button);
        return Log.Substring(start);
    }

    private void TypeParameter(string text) => Ui.Find<TextBox>(window, "TB_Parameter").Text = text;

    public void Dispose()
    {
        // Destroy's InvalidOperationException is ignored so the remaining cleanup still runs.
        try { FancyZonesController.Destroy(); } catch (InvalidOperationException) { }
        Ui.EndStartedProcesses();
        Ui.CloseAll();
        env.Dispose();
    }

    [Fact]
    public void ModuleInterfaceButtons_DriveTheModule()
    {
        // Before B_NewFancyZonesModuleInterface is clicked, asking for the name logs an
        // InvalidOperationException instead of a name.
        Assert.Contains("InvalidOperationException", LogOf("B_GetName"));

        LogOf("B_NewFancyZonesModuleInterface");
        Assert.Equal("FancyZones\r\n", LogOf("B_GetName"));

        TypeParameter("{\"zone\":1}");
        LogOf("B_SetConfig");
        // The typed parameter comes back from GetConfig, inside a five-line log entry.
        Assert.Equal("True\r\n{\"zone\":1}\r\n11\r\n{\"zone\":1}\r\n11\r\n", LogOf("B_GetConfig"));

        LogOf("B_Enable");
        Assert.Equal("True\r\n", LogOf("B_IsEnabled"));
        // Disabling after enabling turns IsEnabled back to False.
        LogOf("B_Dsiable");
        Assert.Equal("False\r\n", LogOf("B_IsEnabled"));

        // These two buttons append nothing to the log.
        Assert.Equal("", LogOf("B_CallCustomAction"));
        Assert.Equal("", LogOf("B_SendSettingsTelemetry"));

        // Destroying also logs nothing, and afterwards GetName fails as it did before creation.
        Assert.Equal("", LogOf("B_Destory"));
        Assert.Contains("InvalidOperationException", LogOf("B_GetName"));
    }

    [Fact]
    public void FancyZonesButton_OpensThenClosesFancyZones()
    {
        Assert.Contains("FancyZones opened", LogOf("B_FancyZones"));
        // The caption toggles with the state, so a second click closes what the first opened.
        Assert.Equal("Close FancyZones", Ui.Find<Button>(window, "B_FancyZones").Text);

        Assert.Contains("FancyZones exited", LogOf("B_FancyZones"));
        Assert.Equal("Open FancyZones", Ui.Find<Button>(window, "B_FancyZones").Text);
    }

    [Fact]
    public void FancyZonesEditorButton_GeneratesParametersAndOpensTheEditorOnce()
    {
        string log = LogOf("B_FancyZonesEditor");
        Assert.Contains("Generated editor parameter", log);
        Assert.Contains("FancyZones Editor opened", log);
        Assert.Equal(2, env.ReadJson("editor-parameters.json")["monitors"]!.AsArray().Count);

        // editorProcess is private and static; reading it by reflection shows that a second click
        // keeps the same process rather than starting another.
        var editor = typeof(FancyZonesController).GetField("editorProcess", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)!;
        var first = editor.GetValue(null);
        Assert.Contains("FancyZones Editor opened", LogOf("B_FancyZonesEditor"));
        Assert.Same(first, editor.GetValue(null));
    }

    [Fact]
    public void GetSetting_LogsTheDefaultsThenTheFile()
    {
        // With no settings file, the log holds the serialized defaults.
        Assert.Equal(new FancyZonesSettings().ToJsonString() + "\r\n", LogOf("B_GetSetting"));

        env.WriteSettings("{\"properties\":{\"fancyzones_highlight_opacity\":{\"value\":77}}}");
        Assert.Contains("\"fancyzones_highlight_opacity\":{\"value\":77}", LogOf("B_GetSetting"));

        // A truncated file logs a JsonException and then falls back to the defaults.
        env.WriteSettings("{\"properties\":");
        string log = LogOf("B_GetSetting");
        Assert.Contains("JsonException", log);
        Assert.EndsWith(new FancyZonesSettings().ToJsonString() + "\r\n", log);
    }

    [Fact]
    public void SetSetting_WritesTheTypedSettings()
    {
        TypeParameter("{\"properties\":{\"fancyzones_zoneColor\":{\"value\":\"#123456\"}},\"name\":\"FancyZones\",\"version\":\"1.0\"}");

        // The OK answer closes the confirmation box, and its caption is returned.
        var boxes = Ui.AnswerDialogs(() => LogOf("B_SetSetting"), Ui.Ok);

        Assert.Equal(new[] { "Setted" }, boxes);
        Assert.Equal("#123456", (string)env.ReadJson("settings.json")["properties"]!["fancyzones_zoneColor"]!["value"]!);
    }

    [Fact]
    public void SetSetting_MalformedText_IsLoggedAndWritesNothing()
    {
        TypeParameter("{\"properties\":");

        // Malformed text logs a JsonException, shows no box and creates no settings file.
        var boxes = Ui.AnswerDialogs(() => Assert.Contains("JsonException", LogOf("B_SetSetting")), Ui.Ok);

        Assert.Empty(boxes);
        Assert.False(File.Exists(env.SettingsFile));
    }
}
