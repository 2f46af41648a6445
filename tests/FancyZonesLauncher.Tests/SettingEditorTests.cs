/*
 * Opens the setting editor from the launcher window over a settings file that holds three
 * properties. It then edits the editor's boxes and checks what Set writes back to settings.json.
 * Box and Type read and replace a control's text. Set clicks the editor's button and answers its
 * message box with OK, failing unless exactly one box appears. Hotkey and excluded-apps boxes open
 * modal dialogs when clicked, and the tests answer these inside Ui.AnswerDialogs. Dispose closes
 * every open form, editor and launcher alike, before removing the data folder.
 */
using System.Text.Json.Nodes;
using Zalmenia.FZ.Interop;

namespace FancyZonesLauncher.Tests;

/// <summary>
/// The setting editor, opened from the launcher window, with its hotkey and excluded-apps
/// dialogs.
/// </summary>
public class SettingEditorTests : IDisposable
{
    private readonly TestEnvironment env = new();
    private readonly FormFancyZonesLauncher window = new();
    private readonly FormFancyZonesSettingEditor editor;

    public SettingEditorTests()
    {
        // Only three properties are written, yet fields the file lacks still show values, and Set
        // writes all 32 properties, as the first test checks.
        env.WriteSettings("{\"properties\":{\"fancyzones_highlight_opacity\":{\"value\":77},\"fancyzones_zoneBorderColor\":{\"value\":\"#ABCDEF\"},"
            + "\"fancyzones_excluded_apps\":{\"value\":\"old.exe\"}},\"name\":\"FancyZones\",\"version\":\"1.0\"}");
        window.Show();
        // The editor is opened by the launcher's button rather than constructed here. DoEvents
        // lets it appear before it is looked up in OpenForms, and Single fails if none or several
        // are open.
        Ui.Click(window, "B_OpenSettingEditor");
        Application.DoEvents();
        editor = Application.OpenForms.OfType<FormFancyZonesSettingEditor>().Single();
    }

    public void Dispose()
    {
        Ui.CloseAll();
        env.Dispose();
    }

    private string Box(string name) => Ui.Find<Control>(editor, name).Text;

    private void Type(string box, string text) => Ui.Find<Control>(editor, box).Text = text;

    private JsonNode SavedProperty(string key) => env.ReadJson("settings.json")["properties"]![key]!["value"]!;

    /// <summary>
    /// Clicks Set, answers its message box with OK and returns the box's caption.
    /// </summary>
    private string Set() => Assert.Single(Ui.AnswerDialogs(() => Ui.Click(editor, "B_SetSetting"), Ui.Ok));

    [Fact]
    public void Editor_ShowsTheFileAndSetWritesEveryFieldBack()
    {
        // Opacity and border color come from the file; shift drag and the editor hotkey are absent
        // from it but still show values.
        Assert.Equal("77", Box("CB_FancyzonesHighlightOpacity"));
        Assert.Equal("#ABCDEF", Box("CB_FancyzonesBorderColor"));
        Assert.Equal("True", Box("CB_FancyzonesShiftDrag"));
        Assert.Equal("Win + Shift + `", Box("CB_FancyzonesEditorHotkey"));

        Type("CB_FancyzonesHighlightOpacity", "30");
        Type("CB_FancyzonesSpanZonesAcrossMonitors", "True");
        Type("CB_FancyzonesNumberColor", "#102030");
        Assert.Equal("Setted", Set());

        Assert.Equal(30, (int)SavedProperty("fancyzones_highlight_opacity"));
        Assert.True((bool)SavedProperty("fancyzones_span_zones_across_monitors"));
        Assert.Equal("#102030", (string)SavedProperty("fancyzones_zoneNumberColor")!);
        // A box left untouched keeps the file's value when saved.
        Assert.Equal("#ABCDEF", (string)SavedProperty("fancyzones_zoneBorderColor")!);
        // The editor hotkey, never edited, is saved as an object, here with code 192.
        Assert.Equal(192, (int)SavedProperty("fancyzones_editor_hotkey")["code"]!);
        // Set writes the full set of 32 properties, not only the three the file held.
        Assert.Equal(32, env.ReadJson("settings.json")["properties"]!.AsObject().Count);
        // The controller's settings reflect the new opacity after saving.
        Assert.Contains("\"fancyzones_highlight_opacity\":{\"value\":30}", FancyZonesSettingsController.GetFancyZonesSettings()!.ToJsonString());
    }

    [Fact]
    public void EachValueBox_SitsUnderItsOwnLabel()
    {
        // Each L_X label pairs with the box named CB_X or TB_X. That box must be the nearest
        // control below the label at the same left edge, and Single fails if there is no such box
        // or more than one.
        foreach (var label in editor.Controls.OfType<Label>().Where(l => l.Name.StartsWith("L_")))
        {
            var box = editor.Controls.Cast<Control>().Single(c => c.Name == "CB_" + label.Name.Substring(2) || c.Name == "TB_" + label.Name.Substring(2));
            var under = editor.Controls.Cast<Control>()
                .Where(c => c != label && c.Left == label.Left && c.Top > label.Top)
                .OrderBy(c => c.Top)
                .First();
            Assert.Same(box, under);
        }
    }

    [Fact]
    public void Buttons_KeepTheirDesignedHeight_SoMonoDrawsTheirCaptions()
    {
        // Every button on both forms must keep a height of 23.
        foreach (var button in window.Controls.OfType<Button>().Concat(editor.Controls.OfType<Button>()))
        {
            Assert.Equal(23, button.Height);
        }
    }

    [Fact]
    public void Default_FillsTheDefaultsWithoutSaving()
    {
        // Default only fills the boxes: the file still holds 77 afterwards.
        Ui.Click(editor, "B_Default");

        Assert.Equal("50", Box("CB_FancyzonesHighlightOpacity"));
        Assert.Equal("#FFFFFF", Box("CB_FancyzonesBorderColor"));
        Assert.Equal("", Box("TB_FancyzonesExcludedApps"));
        Assert.Equal("Win + PgDn", Box("CB_FancyzonesNextTabHotkey"));
        Assert.Equal(77, (int)SavedProperty("fancyzones_highlight_opacity"));
    }

    [Theory]
    [InlineData("CB_FancyzonesShiftDrag", "abc")]
    [InlineData("CB_FancyzonesHighlightOpacity", "half")]
    [InlineData("CB_FancyzonesZoneHighlightColor", "#12")]
    public void Set_WithABadEntry_ShowsTheErrorAndLeavesTheFile(string box, string text)
    {
        // The whole file text is captured, so the check covers every byte, not just the edited
        // property.
        string before = File.ReadAllText(env.SettingsFile);
        Type(box, text);

        // A non-boolean, a non-number or a too-short color each make Set show an Error box instead
        // of saving.
        Assert.Equal("Error", Set());

        Assert.Equal(before, File.ReadAllText(env.SettingsFile));
    }

    [Fact]
    public void HotkeyBox_TakesThePressedCombinationOnOk()
    {
        Ui.AnswerDialogs(() => Ui.ClickBox(editor, "CB_FancyzonesEditorHotkey"), dialog =>
        {
            // Ctrl alone is shown as an unfinished combination ending in an ellipsis.
            Ui.PressKeys(dialog, Keys.ControlKey | Keys.Control);
            Assert.Equal("Ctrl + ...", Ui.Find<Label>(dialog, "L_Keys").Text);
            // Clicking OK takes the last full combination, shown here as Ctrl + Alt + Z.
            Ui.PressKeys(dialog, Keys.Z | Keys.Control | Keys.Alt);
            Ui.Click(dialog, "B_OK");
        });
        Assert.Equal("Ctrl + Alt + Z", Box("CB_FancyzonesEditorHotkey"));

        Ui.AnswerDialogs(() => Ui.ClickBox(editor, "CB_FancyzonesPrevTabHotkey"), dialog =>
        {
            // Cancel discards the pressed Shift + X, so the box keeps its previous value.
            Ui.PressKeys(dialog, Keys.X | Keys.Shift);
            Ui.Click(dialog, "B_Cancel");
        });
        Assert.Equal("Win + PgUp", Box("CB_FancyzonesPrevTabHotkey"));

        Set();
        // The hotkey is saved as flags plus a code: Ctrl and Alt set, Win and Shift clear, and the
        // Keys.Z value. The cancelled hotkey keeps 33, the value of Keys.PageUp.
        var hotkey = SavedProperty("fancyzones_editor_hotkey");
        Assert.True((bool)hotkey["ctrl"]! && (bool)hotkey["alt"]!);
        Assert.False((bool)hotkey["win"]! || (bool)hotkey["shift"]!);
        Assert.Equal((int)Keys.Z, (int)hotkey["code"]!);
        Assert.Equal(33, (int)SavedProperty("fancyzones_prevTab_hotkey")["code"]!);
    }

    [Fact]
    public void ExcludedAppsBox_TakesTheEditedListOnOk()
    {
        Ui.AnswerDialogs(() => Ui.ClickBox(editor, "TB_FancyzonesExcludedApps"), dialog =>
        {
            // The dialog starts from the box's current list, old.exe from the file.
            Assert.Equal("old.exe", Ui.Find<TextBox>(dialog, "TB_FancyZonesExcludedApps").Text);
            Ui.Find<TextBox>(dialog, "TB_FancyZonesExcludedApps").Text = "notepad.exe\r\ncalc.exe";
            Ui.Click(dialog, "B_Cancel");
        });
        // Cancel dropped the edit, so the box still shows old.exe.
        Assert.Equal("old.exe", Box("TB_FancyzonesExcludedApps"));

        Ui.AnswerDialogs(() => Ui.ClickBox(editor, "TB_FancyzonesExcludedApps"), dialog =>
        {
            Ui.Find<TextBox>(dialog, "TB_FancyZonesExcludedApps").Text = "notepad.exe\r\ncalc.exe";
            Ui.Click(dialog, "B_OK");
        });

        Set();
        // OK carried the lines over, and Set saves them with their CRLF separators intact.
        Assert.Equal("notepad.exe\r\ncalc.exe", (string)SavedProperty("fancyzones_excluded_apps")!);
    }
}
