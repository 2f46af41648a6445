/*
 * Loads and saves the FancyZones module settings as JSON in the module's settings file. Loading
 * returns a default object when the file is missing or cannot be read or parsed, and returns null
 * only when finding or checking the file path throws. Saving overwrites the file with the object's
 * own JSON string.
 */
using System.Text;
using System.Text.Json;
using Zalmenia.FZ.Lib.SettingsAPI;

namespace Zalmenia.FZ.Interop;

public class FancyZonesSettingsController
{
  public static FancyZonesSettings? GetFancyZonesSettings()
  {
    try
    {
      if (!File.Exists(SettingsFile))
      {
        return new();
      }

      try
      {
        using var sr = new StreamReader(SettingsFile, Encoding.UTF8);
        var str = sr.ReadToEnd();
        var s = JsonSerializer.Deserialize<FancyZonesSettings>(str);
        return s;
      }
      catch (Exception ex)
      {
        Logger.Log(ex);
      }

      return new();
    }
    catch (Exception ex)
    {
      Logger.Log(ex);
    }

    return null;
  }

  /// <summary>
  /// The module's settings.json under the current user's local application data folder; its
  /// folder is created when it is missing.
  /// </summary>
  private static string SettingsFile => SettingsHelpers.GetModuleSaveFileLocation(FancyZonesSettings.ModuleName);

  public static void SetFancyZonesSettings(FancyZonesSettings fzs)
  {
    if (fzs is null) throw new ArgumentNullException(nameof(fzs));

    // FileMode.Create truncates an existing file, so the old content is replaced rather than
    // merged.
    using var fs = new FileStream(SettingsFile, FileMode.Create);
    using var sw = new StreamWriter(fs);
    sw.Write(fzs.ToJsonString());
    sw.Flush();
  }
}
