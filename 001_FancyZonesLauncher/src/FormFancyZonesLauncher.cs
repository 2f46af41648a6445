/*
 * A Windows Forms panel that drives FancyZones through the static FancyZonesController and
 * FancyZonesSettingsController, one button per call. Text typed into TB_Parameter is the input for
 * the config, custom-action and settings calls. Results and caught exceptions go through Logger,
 * which the constructor points at LogFunction, so they reach the log box, ZLog and the console.
 * The form keeps two pieces of state: a flag for whether it started FancyZones itself, and one
 * reusable settings editor window.
 */
using System;
using Zalmenia.FZ.Interop;
using System.Windows.Forms;
using System.Text.Json;

namespace FancyZonesLauncher
{
    public partial class FormFancyZonesLauncher : Form
    {
        private bool FancyZonesStarted = false;
        private FormFancyZonesSettingEditor FormFancyZonesSettingEditor;

        public FormFancyZonesLauncher()
        {
            // InitializeComponent must run before the loggers are wired, because LogFunction
            // writes into TB_Log and would fail on a null control.
            InitializeComponent();

            // Both the unqualified Logger and the interop library's Logger are pointed at the same
            // sink, so messages from either side end up in one place.
            Logger.SetLogger(LogFunction);
            Zalmenia.FZ.Interop.Logger.SetLogger(LogFunction);
        }

        private void LogFunction(int logLevel, string log)
        {
            // Invoke runs the append on the UI thread and waits for it, so log calls made from
            // worker threads can still update the text box.
            TB_Log.Invoke(new Action(() => { TB_Log.AppendText(log + "\r\n"); }));
            // Levels 3 and 4 both map to Error; any other value skips ZLog but is still shown in
            // the box and written to the console.
            switch (logLevel)
            {
                case 0:
                    Zalmenia.Log.Lib.ZLog.Debug(log);
                    break;
                case 1:
                    Zalmenia.Log.Lib.ZLog.Info(log);
                    break;
                case 2:
                    Zalmenia.Log.Lib.ZLog.Warn(log);
                    break;
                case 3:
                    Zalmenia.Log.Lib.ZLog.Error(log);
                    break;
                case 4:
                    Zalmenia.Log.Lib.ZLog.Error(log);
                    break;
            }

            Console.WriteLine(log);
        }

        private void B_FancyZones_Click(object sender, EventArgs e)
        {
            // The flag only records what this form did; it is not read back from the running
            // process, so FancyZones started or stopped elsewhere is not detected.
            if (FancyZonesStarted)
            {
                if (FancyZonesController.KillFancyZones())
                {
                    FancyZonesStarted = false;
                    Logger.Log(Properties.Resources.FancyZones + " " + Properties.Resources.Exited);
                }
                else
                {
                    Logger.Log(Properties.Resources.CanNotExit + " " + Properties.Resources.FancyZones);
                }
            }
            else
            {
                if (FancyZonesController.StartFancyZones())
                {
                    FancyZonesStarted = true;
                    Logger.Log(Properties.Resources.FancyZones + " " + Properties.Resources.Opened);
                }
                else
                {
                    Logger.Log(Properties.Resources.CanNotOpen + " " + Properties.Resources.FancyZones);
                }
            }
            // The flag changes only when the start or kill call returned true, and the button
            // caption follows the flag alone.
            B_FancyZones.Text = FancyZonesStarted ?
                Properties.Resources.Close + " " + Properties.Resources.FancyZones :
                Properties.Resources.Open + " " + Properties.Resources.FancyZones;
        }

        private void B_FancyZonesEditor_Click(object sender, EventArgs e)
        {
            // Settings are reloaded and the virtual desktop id refreshed before the editor
            // parameter is generated, so the parameter reflects current state. The editor is
            // launched even when generation fails, and unlike the other handlers nothing here is
            // wrapped in a try block.
            FancyZonesController.LoadSettings();
            FancyZonesController.UpdateVirtualDesktopId();

            if (FancyZonesController.GenerateEditorParameter())
            {
                Logger.Log(Properties.Resources.Generated + " " + Properties.Resources.EditorParameter);
            }
            else
            {
                Logger.Log(Properties.Resources.CanNotGenerate + " " + Properties.Resources.EditorParameter);
            }

            if (FancyZonesController.StartFancyZonesEditor())
            {
                Logger.Log(Properties.Resources.FancyZonesEditor + " " + Properties.Resources.Opened);
            }
            else
            {
                Logger.Log(Properties.Resources.CanNotOpen + " " + Properties.Resources.FancyZonesEditor);
            }
        }

        private void B_GetName_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Log(FancyZonesController.GetName());
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_GetConfig_Click(object sender, EventArgs e)
        {
            try
            {
                string value = null;
                int version = 0;
                // Arguments are evaluated left to right, so value and version are read after
                // GetConfig has filled them through ref; this call logs the return together with
                // the new values.
                Logger.Log(FancyZonesController.GetConfig(ref value, ref version), value, version);

                Logger.Log(value, version);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_SetConfig_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.SetConfig(TB_Parameter.Text);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_CallCustomAction_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.CallCustomAction(TB_Parameter.Text);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_Enable_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.Enable();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_Dsiable_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.Disable();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_IsEnabled_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Log(FancyZonesController.IsEnabled());
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_Destory_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.Destroy();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_SendSettingsTelemetry_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.SendSettingsTelemetry();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_NewFancyZonesModuleInterface_Click(object sender, EventArgs e)
        {
            try
            {
                FancyZonesController.NewFancyZonesModuleInterface();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_GetSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // If no settings are returned, the null-conditional yields null and null is what
                // gets logged.
                Logger.Log(FancyZonesSettingsController.GetFancyZonesSettings()?.ToJsonString());
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_SetSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or malformed text box makes Deserialize throw, which is caught and
                // logged below; the literal text "null" deserializes to a null object that is
                // passed on as is.
                FancyZonesSettingsController.SetFancyZonesSettings(JsonSerializer.Deserialize<FancyZonesSettings>(TB_Parameter.Text));
                // The message box appears only when both deserialization and the set call return
                // without throwing; the caption falls back to an empty string if the resource is
                // null.
                MessageBox.Show(Properties.Resources.Setted+ ".", Properties.Resources.Setted ?? "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private void B_OpenSettingEditor_Click(object sender, EventArgs e)
        {
            // A closed modeless form is disposed, so a new editor is created whenever the old one
            // was closed; otherwise the same window is reused.
            if (FormFancyZonesSettingEditor == null || FormFancyZonesSettingEditor.IsDisposed)
            {
                FormFancyZonesSettingEditor = new FormFancyZonesSettingEditor();
            }
            
            // Show on an already visible window does nothing new, so Focus is what brings an
            // existing editor to the front.
            FormFancyZonesSettingEditor.Show();
            FormFancyZonesSettingEditor.Focus();
        }

        private void FormFancyZonesLauncher_Load(object sender, EventArgs e)
        {
            // Localized resource strings replace the designer captions once the form loads;
            // B_FancyZones_Click later rewrites its caption from the same resources.
            Text = Properties.Resources.FancyZonesLauncher;

            B_FancyZones.Text = Properties.Resources.Open + " " + Properties.Resources.FancyZones;
            B_FancyZonesEditor.Text = Properties.Resources.Open + " " + Properties.Resources.FancyZonesEditor;
            B_OpenSettingEditor.Text = Properties.Resources.OpenSettingEditor;
            B_GetSetting.Text = Properties.Resources.GetSetting;
            B_SetSetting.Text = Properties.Resources.SetSetting;
            B_OpenSettingEditor.Text = Properties.Resources.OpenSettingEditor;
        }
    }
}
