using System.Diagnostics;
using System.Reflection;
using System.Text.Json.Nodes;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FancyZonesLauncher.Tests;

/// <summary>
/// A fresh user data folder (XDG_DATA_HOME, where Mono puts LocalApplicationData) and a stand-in
/// monitor layout for one test, for this process and the programs it starts.
/// </summary>
public sealed class TestEnvironment : IDisposable
{
    public const string TwoMonitors = "0,0,1920,1080,96;1920,0,2560,1440,144";

    public string DataHome { get; } = Path.Combine(Path.GetTempPath(), "fzl-" + Guid.NewGuid().ToString("N"));

    public string ModuleFolder => Path.Combine(DataHome, "Microsoft", "PowerToys", "FancyZones");

    public string SettingsFile => Path.Combine(ModuleFolder, "settings.json");

    public TestEnvironment(string monitors = TwoMonitors)
    {
        Directory.CreateDirectory(DataHome);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        Environment.SetEnvironmentVariable("FZ_STUB_MONITORS", monitors);
    }

    public void WriteSettings(string json)
    {
        Directory.CreateDirectory(ModuleFolder);
        File.WriteAllText(SettingsFile, json);
    }

    public JsonNode ReadJson(string fileName) => JsonNode.Parse(File.ReadAllText(Path.Combine(ModuleFolder, fileName)))!;

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("FZ_STUB_MONITORS", null);
        try { Directory.Delete(DataHome, true); } catch (IOException) { }
    }
}

/// <summary>
/// Drives the program's forms as a user would: clicks, typed text and answers to modal dialogs.
/// </summary>
public static class Ui
{
    public static string ProgramFolder => AppDomain.CurrentDomain.BaseDirectory;

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    public static void Click(Control form, string button) => Find<Button>(form, button).PerformClick();

    /// <summary>
    /// Raises a control's Click event, as a mouse click on a box does.
    /// </summary>
    public static void ClickBox(Control form, string box) =>
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(Find<Control>(form, box), new object[] { EventArgs.Empty });

    public static void PressKeys(Form form, Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(form, new object[] { new KeyEventArgs(keys) });

    /// <summary>
    /// Runs action; each modal dialog it opens is handed to answer, which must close it. Returns
    /// the captions of the dialogs seen.
    /// </summary>
    public static List<string> AnswerDialogs(Action action, Action<Form> answer)
    {
        var seen = new List<Form>();
        Exception? failure = null;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
            {
                seen.Add(form);
                try
                {
                    answer(form);
                }
                catch (Exception ex)
                {
                    // A failed check must not leave the dialog open, or the test would wait for ever.
                    failure ??= ex;
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }

        if (failure != null)
        {
            throw failure;
        }

        return seen.Select(f => f.Text).ToList();
    }

    /// <summary>
    /// Closes a message box (or any dialog) with OK.
    /// </summary>
    public static void Ok(Form dialog) => dialog.DialogResult = DialogResult.OK;

    public static void CloseAll()
    {
        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Close();
            form.Dispose();
        }
    }

    /// <summary>
    /// Ends the editor and FancyZones stand-ins that the controller started and keeps.
    /// </summary>
    public static void EndStartedProcesses()
    {
        foreach (var name in new[] { "editorProcess", "fancyZonesProcess" })
        {
            var field = typeof(Zalmenia.FZ.Interop.FancyZonesController).GetField(name, BindingFlags.Static | BindingFlags.NonPublic)!;
            if (field.GetValue(null) is Process process && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }

            field.SetValue(null, null);
        }
    }
}

/// <summary>
/// Runs the program as a command, with mono, from the folder the build put it in.
/// </summary>
public static class Launcher
{
    public static Process Start(string arguments, string? folder = null, string? outputFile = null)
    {
        folder ??= Ui.ProgramFolder;
        string command = $"exec mono '{Path.Combine(folder, "FancyZonesLauncher.exe")}' {arguments}";
        if (outputFile != null)
        {
            command += $" > '{outputFile}' 2>&1";
        }

        return Process.Start(new ProcessStartInfo("/bin/sh", $"-c \"{command}\"") { UseShellExecute = false, WorkingDirectory = folder })!;
    }

    public static int Run(string arguments, string? folder = null, string? outputFile = null)
    {
        using var process = Start(arguments, folder, outputFile);
        Assert.True(process.WaitForExit(60000), "the program did not end");
        return process.ExitCode;
    }

    /// <summary>
    /// Waits until condition holds, for at most 30 seconds.
    /// </summary>
    public static bool WaitFor(Func<bool> condition)
    {
        var watch = Stopwatch.StartNew();
        while (watch.Elapsed < TimeSpan.FromSeconds(30))
        {
            if (condition())
            {
                return true;
            }

            Thread.Sleep(200);
        }

        return false;
    }
}
