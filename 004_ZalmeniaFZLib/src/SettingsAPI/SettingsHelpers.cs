/*
 * Reads and writes JSON settings files under a fixed subfolder of the user's local
 * application-data directory. The folder getters create a missing directory as a side effect, so
 * every path builder makes sure the parent folder exists before a file is read or written. Module
 * and general settings are saved and loaded as whole JsonObject documents. The first-launch flag
 * and the last-run version are single-field files, and their readers fall back to false or an
 * empty string when the file is absent.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Zalmenia.FZ.Lib.SettingsAPI;
internal class SettingsHelpers
{
    #region
    /// <summary>
    /// The leading backslash means Path.Join adds no separator of its own, while the other file
    /// names rely on Join to insert one.
    /// </summary>
    private const string settings_filename = @"\settings.json";
    private const string oobe_filename = "oobe_settings.json";
    private const string last_version_run_filename = "last_version_run.json";

    private const string opened_at_first_launch_json_field_name = "openedAtFirstLaunch";
    private const string last_version_json_field_name = "last_version";
    #endregion

    private const string log_settings_filename = @"log_settings.json";

    public static string GetRootSaveFolderLocation()
    {
        string path = Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"\Microsoft\PowerToys");
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        return path;
    }

    public static string GetModuleSaveFolderLocation(string powertoy_key)
    {
        string text = GetRootSaveFolderLocation();
        // The key becomes a subfolder of the root folder, and that directory is created the first
        // time it is requested.
        text = Path.Join(text, @"\" + powertoy_key);
        if (!Directory.Exists(text))
        {
            Directory.CreateDirectory(text);
        }

        return text;
    }

    public static string GetModuleSaveFileLocation(string powertoy_key)
    {
        return Path.Join(GetModuleSaveFolderLocation(powertoy_key), settings_filename);
    }

    public static string GetPowertoysGeneralSaveFileLocation()
    {
        return Path.Join(GetRootSaveFolderLocation(), settings_filename);
    }

    /// <summary>
    /// Overwrites the module's settings file with the fully serialized object; nothing is merged
    /// with the existing contents.
    /// </summary>
    public static void SaveModuleSettings(string powertoy_key, JsonObject settings)
    {
        string contents = settings.ToString();
        File.WriteAllText(GetModuleSaveFileLocation(powertoy_key), contents);
    }

    /// <summary>
    /// Throws if the file is missing or holds invalid JSON. A file whose content is the JSON
    /// literal null yields an empty object instead.
    /// </summary>
    public static JsonObject LoadModuleSettings(string powertoy_key)
    {
        string text = File.ReadAllText(GetModuleSaveFileLocation(powertoy_key));
        JsonObject? settings = JsonSerializer.Deserialize<JsonObject>(text);
        return settings ?? new JsonObject();
    }

    public static void SaveGeneralSettings(JsonObject settings)
    {
        string contents = settings.ToString();
        File.WriteAllText(GetPowertoysGeneralSaveFileLocation(), contents);
    }

    public static JsonObject LoadGeneralSettings()
    {
        string text = File.ReadAllText(GetPowertoysGeneralSaveFileLocation());
        JsonObject? settings = JsonSerializer.Deserialize<JsonObject>(text);
        return settings ?? new JsonObject();
    }

    public static string GetLogSettingsFileLocation()
    {
        return Path.Join(GetRootSaveFolderLocation(), log_settings_filename);
    }

    public static bool GetOOBEOpenedState()
    {
        string path = Path.Join(GetRootSaveFolderLocation(), oobe_filename);

        if (File.Exists(path))
        {
            string json = File.ReadAllText(path);
            JsonObject? jsonSettings = JsonSerializer.Deserialize<JsonObject>(json);

            if (jsonSettings == null)
            {
                return false;
            }

            // The field's text is parsed with bool.TryParse, so a missing field or any value other
            // than true or false reads as false.
            if (bool.TryParse(jsonSettings[opened_at_first_launch_json_field_name]?.ToString(), out bool boolState))
            {
                return boolState;
            }

            return false;
        }

        return false;
    }

    public static void SaveOOBEOpenedState()
    {
        string oobeSaveFilePath = Path.Join(GetRootSaveFolderLocation(), oobe_filename);

        // Always writes true and replaces the whole file.
        JsonObject value = new JsonObject { [opened_at_first_launch_json_field_name] = true };
        File.WriteAllText(oobeSaveFilePath, value.ToString());
    }

    public static string GetLastVersionRun()
    {
        string path = Path.Join(GetRootSaveFolderLocation(), last_version_run_filename);

        if (File.Exists(path))
        {
            string json = File.ReadAllText(path);
            JsonObject? jsonSettings = JsonSerializer.Deserialize<JsonObject>(json);

            if (jsonSettings == null)
            {
                return string.Empty;
            }

            // A missing field gives an empty string, the same result as a missing file.
            return jsonSettings[last_version_json_field_name]?.ToString() ?? string.Empty;
        }

        return string.Empty;
    }

    public static void SaveLastVersionRun(string version)
    {
        string oobeSaveFilePath = Path.Join(GetRootSaveFolderLocation(), last_version_run_filename);

        JsonObject value = new JsonObject { [last_version_json_field_name] = version };
        File.WriteAllText(oobeSaveFilePath, value.ToString());
    }
}
