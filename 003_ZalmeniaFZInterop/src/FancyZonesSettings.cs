/*
 * Each setting is a small wrapper object whose only member is "value", so every key in
 * "properties" serializes as an object and not as a bare value. FancyZonesSettings is the root
 * that ToJsonString writes, and FancyZonesProperties lists the keys under it. FancyZonesController
 * reads the span setting from it when it writes the editor's parameter file.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Zalmenia.FZ.Interop;

/// <summary>
/// The host's FancyZones settings.json:
/// {"properties": {"&lt;key&gt;": {"value": …}, …}, "name": "FancyZones", "version": "1.0"}.
/// A new object holds every default, and keys missing from a file keep theirs.
/// </summary>
public class FancyZonesSettings : ISettingsConfig
{
  /// <summary>
  /// FancyZonesController also uses this name to find the module's save folder, where
  /// editor-parameters.json is written.
  /// </summary>
  public const string ModuleName = "FancyZones";

  [JsonPropertyName("properties")]
  public FancyZonesProperties Properties { get; set; } = new();

  [JsonPropertyName("name")]
  public string Name { get; set; } = ModuleName;

  [JsonPropertyName("version")]
  public string Version { get; set; } = "1.0";

  /// <summary>
  /// Default serializer options give compact JSON, with keys taken from the JsonPropertyName
  /// attributes. The static type FancyZonesSettings decides which properties are written.
  /// </summary>
  public string ToJsonString() => JsonSerializer.Serialize(this);

  /// <summary>
  /// This always returns the constant, even when a loaded file has put another string in Name.
  /// </summary>
  public string GetModuleName() => ModuleName;

  /// <summary>
  /// Version 1.0 is the only format there is, so nothing is ever upgraded.
  /// </summary>
  public bool UpgradeSettingsConfiguration() => false;
}

/// <summary>
/// The file's keys come only from the JsonPropertyName attributes, so renaming a C# property leaves
/// the file unchanged, while changing an attribute changes the key that is read and written.
/// </summary>
public class FancyZonesProperties
{
  [JsonPropertyName("fancyzones_shiftDrag")]
  public BoolProperty FancyzonesShiftDrag { get; set; } = new(true);

  [JsonPropertyName("fancyzones_overrideSnapHotkeys")]
  public BoolProperty FancyzonesOverrideSnapHotkeys { get; set; } = new(false);

  [JsonPropertyName("fancyzones_mouseSwitch")]
  public BoolProperty FancyzonesMouseSwitch { get; set; } = new(false);

  [JsonPropertyName("fancyzones_moveWindowAcrossMonitors")]
  public BoolProperty FancyzonesMoveWindowsAcrossMonitors { get; set; } = new(false);

  [JsonPropertyName("fancyzones_moveWindowsBasedOnPosition")]
  public BoolProperty FancyzonesMoveWindowsBasedOnPosition { get; set; } = new(false);

  [JsonPropertyName("fancyzones_overlappingZonesAlgorithm")]
  public IntProperty FancyzonesOverlappingZonesAlgorithm { get; set; } = new(0);

  [JsonPropertyName("fancyzones_displayChange_moveWindows")]
  public BoolProperty FancyzonesDisplayChangeMoveWindows { get; set; } = new(false);

  [JsonPropertyName("fancyzones_zoneSetChange_moveWindows")]
  public BoolProperty FancyzonesZoneSetChangeMoveWindows { get; set; } = new(false);

  [JsonPropertyName("fancyzones_appLastZone_moveWindows")]
  public BoolProperty FancyzonesAppLastZoneMoveWindows { get; set; } = new(false);

  [JsonPropertyName("fancyzones_openWindowOnActiveMonitor")]
  public BoolProperty FancyzonesOpenWindowOnActiveMonitor { get; set; } = new(false);

  [JsonPropertyName("fancyzones_restoreSize")]
  public BoolProperty FancyzonesRestoreSize { get; set; } = new(false);

  [JsonPropertyName("fancyzones_quickLayoutSwitch")]
  public BoolProperty FancyzonesQuickLayoutSwitch { get; set; } = new(true);

  [JsonPropertyName("fancyzones_flashZonesOnQuickSwitch")]
  public BoolProperty FancyzonesFlashZonesOnQuickSwitch { get; set; } = new(true);

  [JsonPropertyName("use_cursorpos_editor_startupscreen")]
  public BoolProperty UseCursorposEditorStartupscreen { get; set; } = new(true);

  [JsonPropertyName("fancyzones_show_on_all_monitors")]
  public BoolProperty FancyzonesShowOnAllMonitors { get; set; } = new(false);

  /// <summary>
  /// When this is true, GenerateEditorParameter writes one monitor entry that covers the combined
  /// rectangle of all monitors, instead of one entry per monitor.
  /// </summary>
  [JsonPropertyName("fancyzones_span_zones_across_monitors")]
  public BoolProperty FancyzonesSpanZonesAcrossMonitors { get; set; } = new(false);

  [JsonPropertyName("fancyzones_zoneHighlightColor")]
  public StringProperty FancyzonesZoneHighlightColor { get; set; } = new("#008CFF");

  [JsonPropertyName("fancyzones_highlight_opacity")]
  public IntProperty FancyzonesHighlightOpacity { get; set; } = new(50);

  /// <summary>
  /// The default combination prints as "Win + Shift + `" through HotkeySettings.ToString, because
  /// Win and Shift are set and Key is not empty.
  /// </summary>
  [JsonPropertyName("fancyzones_editor_hotkey")]
  public KeyboardKeysProperty FancyzonesEditorHotkey { get; set; } = new(new HotkeySettings(true, false, false, true, 192, "`"));

  [JsonPropertyName("fancyzones_windowSwitching")]
  public BoolProperty FancyzonesWindowSwitching { get; set; } = new(true);

  /// <summary>
  /// With only Win set, this default prints as "Win + PgDn" and the previous-tab one as "Win +
  /// PgUp".
  /// </summary>
  [JsonPropertyName("fancyzones_nextTab_hotkey")]
  public KeyboardKeysProperty FancyzonesNextTabHotkey { get; set; } = new(new HotkeySettings(true, false, false, false, 34, "PgDn"));

  [JsonPropertyName("fancyzones_prevTab_hotkey")]
  public KeyboardKeysProperty FancyzonesPrevTabHotkey { get; set; } = new(new HotkeySettings(true, false, false, false, 33, "PgUp"));

  [JsonPropertyName("fancyzones_makeDraggedWindowTransparent")]
  public BoolProperty FancyzonesMakeDraggedWindowTransparent { get; set; } = new(true);

  [JsonPropertyName("fancyzones_allowPopupWindowSnap")]
  public BoolProperty FancyzonesAllowPopupWindowSnap { get; set; } = new(false);

  [JsonPropertyName("fancyzones_allowChildWindowSnap")]
  public BoolProperty FancyzonesAllowChildWindowSnap { get; set; } = new(false);

  [JsonPropertyName("fancyzones_disableRoundCornersOnSnap")]
  public BoolProperty FancyzonesDisableRoundCornersOnSnap { get; set; } = new(false);

  /// <summary>
  /// The excluded-apps dialog keeps this text as lines joined by "\r\n".
  /// </summary>
  [JsonPropertyName("fancyzones_excluded_apps")]
  public StringProperty FancyzonesExcludedApps { get; set; } = new(string.Empty);

  /// <summary>
  /// The C# name differs from the key here and for the next two colours: the key is what the file
  /// holds.
  /// </summary>
  [JsonPropertyName("fancyzones_zoneColor")]
  public StringProperty FancyzonesInActiveColor { get; set; } = new("#F5FCFF");

  [JsonPropertyName("fancyzones_zoneBorderColor")]
  public StringProperty FancyzonesBorderColor { get; set; } = new("#FFFFFF");

  [JsonPropertyName("fancyzones_zoneNumberColor")]
  public StringProperty FancyzonesNumberColor { get; set; } = new("#000000");

  [JsonPropertyName("fancyzones_systemTheme")]
  public BoolProperty FancyzonesSystemTheme { get; set; } = new(true);

  [JsonPropertyName("fancyzones_showZoneNumber")]
  public BoolProperty FancyzonesShowZoneNumber { get; set; } = new(true);
}

public class BoolProperty
{
  /// <summary>
  /// The deserializer uses this constructor, so an object in the file that has no "value" holds
  /// false. For example, "fancyzones_shiftDrag": {} turns that setting's default of true into
  /// false.
  /// </summary>
  public BoolProperty()
  {
  }

  public BoolProperty(bool value) => Value = value;

  [JsonPropertyName("value")]
  public bool Value { get; set; }
}

public class IntProperty
{
  public IntProperty()
  {
  }

  /// <summary>
  /// When the deserializer uses the parameterless constructor and the object has no "value", Value
  /// is 0.
  /// </summary>
  public IntProperty(int value) => Value = value;

  [JsonPropertyName("value")]
  public int Value { get; set; }
}

public class StringProperty
{
  public StringProperty()
  {
  }

  public StringProperty(string value) => Value = value;

  /// <summary>
  /// The initializer means that an object with no "value" yields "" rather than null.
  /// </summary>
  [JsonPropertyName("value")]
  public string Value { get; set; } = string.Empty;
}

public class KeyboardKeysProperty
{
  public KeyboardKeysProperty()
  {
  }

  public KeyboardKeysProperty(HotkeySettings value) => Value = value;

  /// <summary>
  /// When "value" is missing, the hotkey has every modifier false, code 0 and key "", so ToString
  /// prints "0".
  /// </summary>
  [JsonPropertyName("value")]
  public HotkeySettings Value { get; set; } = new();
}
