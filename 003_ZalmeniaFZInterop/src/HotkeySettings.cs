using System.Text;
using System.Text.Json.Serialization;

namespace Zalmenia.FZ.Interop;

/// <summary>
/// A key combination as the host's settings.json keeps it: the four modifiers, the virtual-key
/// code of the other key and that key's name.
/// </summary>
public class HotkeySettings
{
  public HotkeySettings()
  {
  }

  public HotkeySettings(bool win, bool ctrl, bool alt, bool shift, int code, string key)
  {
    Win = win;
    Ctrl = ctrl;
    Alt = alt;
    Shift = shift;
    Code = code;
    Key = key;
  }

  [JsonPropertyName("win")]
  public bool Win { get; set; }

  [JsonPropertyName("ctrl")]
  public bool Ctrl { get; set; }

  [JsonPropertyName("alt")]
  public bool Alt { get; set; }

  [JsonPropertyName("shift")]
  public bool Shift { get; set; }

  [JsonPropertyName("code")]
  public int Code { get; set; }

  [JsonPropertyName("key")]
  public string Key { get; set; } = string.Empty;

  /// <summary>
  /// "Win + Shift + `": the pressed modifiers, then the key's name, or its code when it has none.
  /// </summary>
  public override string ToString()
  {
    var sb = new StringBuilder();
    if (Win) sb.Append("Win + ");
    if (Ctrl) sb.Append("Ctrl + ");
    if (Alt) sb.Append("Alt + ");
    if (Shift) sb.Append("Shift + ");
    sb.Append(string.IsNullOrEmpty(Key) ? Code.ToString() : Key);
    return sb.ToString();
  }
}
