/*
 * Shows and edits one settings object in a grid of labelled boxes: on load it fills the choice
 * lists, sets the captions from resource strings and reads the current settings into the controls.
 * GetSetting(FancyZonesSettings) is the single path from a settings object into the controls, used
 * both for stored settings and for a freshly built default object. B_SetSetting_Click is the
 * reverse path: it parses every control back into a new settings object and hands it to
 * FancyZonesSettingsController. Hotkey, color and excluded-app fields are not typed into directly;
 * click and key handlers open the key reader, a ColorDialog or the excluded-apps dialog and write
 * the result back into the control.
 */
using Zalmenia.FZ.Interop;
using Zalmenia.Log.Lib;

namespace FancyZonesLauncher
{
    public partial class FormFancyZonesSettingEditor : Form
    {
        public FormFancyZonesSettingEditor()
        {
            // Builds every control and wires all event handlers, including Load, so nothing below
            // runs until this has finished.
            InitializeComponent();
        }

        /// <summary>
        /// Blanks the visible text of every editable control, including the excluded-apps text box
        /// and the unlabelled comboBox35 to comboBox45. Tag is not touched, so a hotkey box keeps
        /// whatever HotkeySettings an earlier load or capture stored there.
        /// </summary>
        private void ClearComboBox()
        {
            CB_Version.Text = string.Empty;
            CB_Name.Text = string.Empty;
            CB_FancyzonesShiftDrag.Text = string.Empty;
            CB_FancyzonesOverrideSnapHotkeys.Text = string.Empty;
            CB_FancyzonesMouseSwitch.Text = string.Empty;
            CB_FancyzonesMoveWindowsAcrossMonitors.Text = string.Empty;
            CB_FancyzonesMoveWindowsBasedOnPosition.Text = string.Empty;
            CB_FancyzonesOverlappingZonesAlgorithm.Text = string.Empty;
            CB_FancyzonesDisplayChangeMoveWindows.Text = string.Empty;
            CB_FancyzonesZoneSetChangeMoveWindows.Text = string.Empty;
            CB_FancyzonesAppLastZoneMoveWindows.Text = string.Empty;
            CB_FancyzonesOpenWindowOnActiveMonitor.Text = string.Empty;
            CB_FancyzonesRestoreSize.Text = string.Empty;
            CB_FancyzonesQuickLayoutSwitch.Text = string.Empty;
            CB_FancyzonesFlashZonesOnQuickSwitch.Text = string.Empty;
            CB_UseCursorposEditorStartupscreen.Text = string.Empty;
            CB_FancyzonesShowOnAllMonitors.Text = string.Empty;
            CB_FancyzonesSpanZonesAcrossMonitors.Text = string.Empty;
            CB_FancyzonesZoneHighlightColor.Text = string.Empty;
            CB_FancyzonesHighlightOpacity.Text = string.Empty;
            CB_FancyzonesEditorHotkey.Text = string.Empty;
            CB_FancyzonesWindowSwitching.Text = string.Empty;
            CB_FancyzonesNextTabHotkey.Text = string.Empty;
            CB_FancyzonesPrevTabHotkey.Text = string.Empty;
            CB_FancyzonesMakeDraggedWindowTransparent.Text = string.Empty;
            CB_FancyzonesAllowPopupWindowSnap.Text = string.Empty;
            CB_FancyzonesAllowChildWindowSnap.Text = string.Empty;
            CB_FancyzonesDisableRoundCornersOnSnap.Text = string.Empty;
            TB_FancyzonesExcludedApps.Text = string.Empty;
            CB_FancyzonesInActiveColor.Text = string.Empty;
            CB_FancyzonesNumberColor.Text = string.Empty;
            CB_FancyzonesBorderColor.Text = string.Empty;
            CB_FancyzonesSystemTheme.Text = string.Empty;
            CB_FancyzonesShowZoneNumber.Text = string.Empty;
            comboBox35.Text = string.Empty;
            comboBox36.Text = string.Empty;
            comboBox37.Text = string.Empty;
            comboBox38.Text = string.Empty;
            comboBox39.Text = string.Empty;
            comboBox40.Text = string.Empty;
            comboBox41.Text = string.Empty;
            comboBox42.Text = string.Empty;
            comboBox43.Text = string.Empty;
            comboBox44.Text = string.Empty;
            comboBox45.Text = string.Empty;
        }

        /// <summary>
        /// Gives 22 yes/no boxes their true/false items through Utils.LoadComboBoxBoolItems. Boxes
        /// left out here, such as version, name, algorithm, opacity, colors and hotkeys, keep an
        /// empty list and take free text or dialog output.
        /// </summary>
        private void LoadComboBox()
        {
            Utils.LoadComboBoxBoolItems(CB_FancyzonesShiftDrag);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesOverrideSnapHotkeys);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesMouseSwitch);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesMoveWindowsAcrossMonitors);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesMoveWindowsBasedOnPosition);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesDisplayChangeMoveWindows);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesZoneSetChangeMoveWindows);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesAppLastZoneMoveWindows);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesOpenWindowOnActiveMonitor);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesRestoreSize);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesQuickLayoutSwitch);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesFlashZonesOnQuickSwitch);
            Utils.LoadComboBoxBoolItems(CB_UseCursorposEditorStartupscreen);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesShowOnAllMonitors);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesSpanZonesAcrossMonitors);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesWindowSwitching);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesMakeDraggedWindowTransparent);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesAllowPopupWindowSnap);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesAllowChildWindowSnap);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesDisableRoundCornersOnSnap);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesSystemTheme);
            Utils.LoadComboBoxBoolItems(CB_FancyzonesShowZoneNumber);
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with resource strings. label35 to label45
        /// are not set, so they keep the "---" text from the designer.
        /// </summary>
        private void LoadLabel()
        {
            L_Version.Text = Properties.Resources.Version;
            L_Name.Text = Properties.Resources.Name;
            L_FancyzonesShiftDrag.Text = Properties.Resources.FancyzonesShiftDrag;
            L_FancyzonesOverrideSnapHotkeys.Text = Properties.Resources.FancyzonesOverrideSnapHotkeys;
            L_FancyzonesMouseSwitch.Text = Properties.Resources.FancyzonesMouseSwitch;
            L_FancyzonesMoveWindowsAcrossMonitors.Text = Properties.Resources.FancyzonesMoveWindowsAcrossMonitors;
            L_FancyzonesMoveWindowsBasedOnPosition.Text = Properties.Resources.FancyzonesMoveWindowsBasedOnPosition;
            L_FancyzonesOverlappingZonesAlgorithm.Text = Properties.Resources.FancyzonesOverlappingZonesAlgorithm;
            L_FancyzonesDisplayChangeMoveWindows.Text = Properties.Resources.FancyzonesDisplayChangeMoveWindows;
            L_FancyzonesZoneSetChangeMoveWindows.Text = Properties.Resources.FancyzonesZoneSetChangeMoveWindows;
            L_FancyzonesAppLastZoneMoveWindows.Text = Properties.Resources.FancyzonesAppLastZoneMoveWindows;
            L_FancyzonesOpenWindowOnActiveMonitor.Text = Properties.Resources.FancyzonesOpenWindowOnActiveMonitor;
            L_FancyzonesRestoreSize.Text = Properties.Resources.FancyzonesRestoreSize;
            L_FancyzonesQuickLayoutSwitch.Text = Properties.Resources.FancyzonesQuickLayoutSwitch;
            L_FancyzonesFlashZonesOnQuickSwitch.Text = Properties.Resources.FancyzonesFlashZonesOnQuickSwitch;
            L_UseCursorposEditorStartupscreen.Text = Properties.Resources.UseCursorposEditorStartupscreen;
            L_FancyzonesShowOnAllMonitors.Text = Properties.Resources.FancyzonesShowOnAllMonitors;
            L_FancyzonesSpanZonesAcrossMonitors.Text = Properties.Resources.FancyzonesSpanZonesAcrossMonitors;
            L_FancyzonesZoneHighlightColor.Text = Properties.Resources.FancyzonesZoneHighlightColor;
            L_FancyzonesHighlightOpacity.Text = Properties.Resources.FancyzonesHighlightOpacity;
            L_FancyzonesEditorHotkey.Text = Properties.Resources.FancyzonesEditorHotkey;
            L_FancyzonesWindowSwitching.Text = Properties.Resources.FancyzonesWindowSwitching;
            L_FancyzonesNextTabHotkey.Text = Properties.Resources.FancyzonesNextTabHotkey;
            L_FancyzonesPrevTabHotkey.Text = Properties.Resources.FancyzonesPrevTabHotkey;
            L_FancyzonesMakeDraggedWindowTransparent.Text = Properties.Resources.FancyzonesMakeDraggedWindowTransparent;
            L_FancyzonesAllowPopupWindowSnap.Text = Properties.Resources.FancyzonesAllowPopupWindowSnap;
            L_FancyzonesAllowChildWindowSnap.Text = Properties.Resources.FancyzonesAllowChildWindowSnap;
            L_FancyzonesDisableRoundCornersOnSnap.Text = Properties.Resources.FancyzonesDisableRoundCornersOnSnap;
            L_FancyzonesExcludedApps.Text = Properties.Resources.FancyzonesExcludedApps;
            L_FancyzonesInActiveColor.Text = Properties.Resources.FancyzonesInActiveColor;
            L_FancyzonesBorderColor.Text = Properties.Resources.FancyzonesBorderColor;
            L_FancyzonesNumberColor.Text = Properties.Resources.FancyzonesNumberColor;
            L_FancyzonesSystemTheme.Text = Properties.Resources.FancyzonesSystemTheme;
            L_FancyzonesShowZoneNumber.Text = Properties.Resources.FancyzonesShowZoneNumber;
        }

        #region ReadKeys

        /// <summary>
        /// Cached key-reader dialog, created lazily by ReadKeys. A form shown with ShowDialog is
        /// hidden, not disposed, when it closes, so the same instance is normally reused across
        /// captures.
        /// </summary>
        private FormReadKeys? FormReadKeys = null;

        /// <summary>
        /// Returns the captured hotkey, or null when the user cancels or the dialog is already
        /// open.
        /// </summary>
        private HotkeySettings? ReadKeys()
        {
            // Recreate the dialog only if it was never built or has since been disposed; otherwise
            // the cached instance is shown again.
            if (FormReadKeys == null || FormReadKeys.IsDisposed)
            {
                FormReadKeys = new FormReadKeys();
            }

            // The Visible test stops a second modal show of the same form while it is already on
            // screen. ShowDialog on a visible form throws, and click and key handlers can both
            // fire here.
            if (FormReadKeys.Visible || FormReadKeys.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return FormReadKeys.Keys;
        }

        /// <summary>
        /// Writes a captured hotkey into a box: Text gets the readable form for display, and Tag
        /// keeps the HotkeySettings object itself. On cancel the box keeps both its old text and
        /// its old Tag.
        /// </summary>
        private void ReadKeys(ComboBox comboBox)
        {
            HotkeySettings? hotkeySettings = ReadKeys();

            if (hotkeySettings != null)
            {
                comboBox.Text = hotkeySettings.ToString()!;
                comboBox.Tag = hotkeySettings;
            }
        }

        #endregion

        #region ExcludedApps

        /// <summary>
        /// Cached excluded-apps dialog, reused and rebuilt on the same terms as the key-reader
        /// dialog.
        /// </summary>
        private FormFancyZonesExcludedApps? FormFancyZonesExcludedApps = null;

        /// <summary>
        /// Opens the excluded-apps dialog seeded with the current list and writes the edited list
        /// back only when the dialog returns OK.
        /// </summary>
        private void ReadExcludedApps(TextBox textBox)
        {
            if (FormFancyZonesExcludedApps == null || FormFancyZonesExcludedApps.IsDisposed)
            {
                FormFancyZonesExcludedApps = new FormFancyZonesExcludedApps();
            }

            // The dialog is seeded from TB_FancyzonesExcludedApps rather than from the textBox
            // argument. The only callers pass that same text box, so the two are the same control.
            FormFancyZonesExcludedApps.FancyZonesExcludedApps = TB_FancyzonesExcludedApps.Text;
            if (FormFancyZonesExcludedApps.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // On cancel this line is skipped, so the text box keeps its previous list unchanged.
            textBox.Text = FormFancyZonesExcludedApps.FancyZonesExcludedApps;
        }

        #endregion


        /// <summary>
        /// Opens a ColorDialog for a color box, but only while its list is dropped down; clicks
        /// that leave the list closed do nothing.
        /// </summary>
        private void ReadColor(ComboBox comboBox)
        {
            if (comboBox.DroppedDown)
            {
                using ColorDialog colorDialog = new ColorDialog();
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Formats the chosen color as "#" plus two uppercase hex digits each for red,
                    // green and blue; alpha is dropped. Example: R=255, G=128, B=0 gives
                    // "#FF8000", and R=G=B=5 gives "#050505".
                    comboBox.Text = $@"#{colorDialog.Color.R:X2}{colorDialog.Color.G:X2}{colorDialog.Color.B:X2}";
                }
            }
        }

        /// <summary>
        /// Copies one settings object into the controls. Bool and number values show through
        /// ToString, so a bool appears as "True" or "False". Colors and the excluded-apps list are
        /// already strings and are copied as they are.
        /// </summary>
        private void GetSetting(FancyZonesSettings? fzs)
        {
            // A null object is logged and ignored, so the controls keep whatever they showed
            // before; when called from GetSetting(), that is the blanks left by ClearComboBox.
            if (fzs == null)
            {
                Logger.Log("fzs is null");
                return;
            }

            CB_Version.Text = fzs.Version;
            CB_Name.Text = fzs.Name;
            CB_FancyzonesShiftDrag.Text = fzs.Properties.FancyzonesShiftDrag.Value.ToString();
            CB_FancyzonesOverrideSnapHotkeys.Text = fzs.Properties.FancyzonesOverrideSnapHotkeys.Value.ToString();
            CB_FancyzonesMouseSwitch.Text = fzs.Properties.FancyzonesMouseSwitch.Value.ToString();
            CB_FancyzonesMoveWindowsAcrossMonitors.Text = fzs.Properties.FancyzonesMoveWindowsAcrossMonitors.Value.ToString();
            CB_FancyzonesMoveWindowsBasedOnPosition.Text = fzs.Properties.FancyzonesMoveWindowsBasedOnPosition.Value.ToString();
            CB_FancyzonesOverlappingZonesAlgorithm.Text = fzs.Properties.FancyzonesOverlappingZonesAlgorithm.Value.ToString();
            CB_FancyzonesDisplayChangeMoveWindows.Text = fzs.Properties.FancyzonesDisplayChangeMoveWindows.Value.ToString();
            CB_FancyzonesZoneSetChangeMoveWindows.Text = fzs.Properties.FancyzonesZoneSetChangeMoveWindows.Value.ToString();
            CB_FancyzonesAppLastZoneMoveWindows.Text = fzs.Properties.FancyzonesAppLastZoneMoveWindows.Value.ToString();
            CB_FancyzonesOpenWindowOnActiveMonitor.Text = fzs.Properties.FancyzonesOpenWindowOnActiveMonitor.Value.ToString();
            CB_FancyzonesRestoreSize.Text = fzs.Properties.FancyzonesRestoreSize.Value.ToString();
            CB_FancyzonesQuickLayoutSwitch.Text = fzs.Properties.FancyzonesQuickLayoutSwitch.Value.ToString();
            CB_FancyzonesFlashZonesOnQuickSwitch.Text = fzs.Properties.FancyzonesFlashZonesOnQuickSwitch.Value.ToString();
            CB_UseCursorposEditorStartupscreen.Text = fzs.Properties.UseCursorposEditorStartupscreen.Value.ToString();
            CB_FancyzonesShowOnAllMonitors.Text = fzs.Properties.FancyzonesShowOnAllMonitors.Value.ToString();
            CB_FancyzonesSpanZonesAcrossMonitors.Text = fzs.Properties.FancyzonesSpanZonesAcrossMonitors.Value.ToString();
            CB_FancyzonesZoneHighlightColor.Text = fzs.Properties.FancyzonesZoneHighlightColor.Value;
            CB_FancyzonesHighlightOpacity.Text = fzs.Properties.FancyzonesHighlightOpacity.Value.ToString();
            CB_FancyzonesEditorHotkey.Text = fzs.Properties.FancyzonesEditorHotkey.Value.ToString();
            // Tag keeps the HotkeySettings object itself next to its display text. Each hotkey
            // box's Tag is then passed to ParseHotkeySettings when the settings are saved.
            CB_FancyzonesEditorHotkey.Tag = fzs.Properties.FancyzonesEditorHotkey.Value;
            CB_FancyzonesWindowSwitching.Text = fzs.Properties.FancyzonesWindowSwitching.Value.ToString();
            CB_FancyzonesNextTabHotkey.Text = fzs.Properties.FancyzonesNextTabHotkey.Value.ToString();
            CB_FancyzonesNextTabHotkey.Tag = fzs.Properties.FancyzonesNextTabHotkey.Value;
            CB_FancyzonesPrevTabHotkey.Text = fzs.Properties.FancyzonesPrevTabHotkey.Value.ToString();
            CB_FancyzonesPrevTabHotkey.Tag = fzs.Properties.FancyzonesPrevTabHotkey.Value;
            CB_FancyzonesMakeDraggedWindowTransparent.Text = fzs.Properties.FancyzonesMakeDraggedWindowTransparent.Value.ToString();
            CB_FancyzonesAllowPopupWindowSnap.Text = fzs.Properties.FancyzonesAllowPopupWindowSnap.Value.ToString();
            CB_FancyzonesAllowChildWindowSnap.Text = fzs.Properties.FancyzonesAllowChildWindowSnap.Value.ToString();
            CB_FancyzonesDisableRoundCornersOnSnap.Text = fzs.Properties.FancyzonesDisableRoundCornersOnSnap.Value.ToString();
            // The excluded-apps list goes into a text box rather than a combo box.
            TB_FancyzonesExcludedApps.Text = fzs.Properties.FancyzonesExcludedApps.Value;
            CB_FancyzonesInActiveColor.Text = fzs.Properties.FancyzonesInActiveColor.Value;
            CB_FancyzonesNumberColor.Text = fzs.Properties.FancyzonesNumberColor.Value;
            CB_FancyzonesBorderColor.Text = fzs.Properties.FancyzonesBorderColor.Value;
            CB_FancyzonesSystemTheme.Text = fzs.Properties.FancyzonesSystemTheme.Value.ToString();
            CB_FancyzonesShowZoneNumber.Text = fzs.Properties.FancyzonesShowZoneNumber.Value.ToString();
        }

        /// <summary>
        /// Reads the stored settings and shows them. Any failure, from reading or from copying into
        /// controls, is only logged and no message is shown.
        /// </summary>
        private void GetSetting()
        {
            try
            {
                // Clearing first means a failed or null read leaves empty boxes rather than values
                // from an earlier load.
                ClearComboBox();
                GetSetting(FancyZonesSettingsController.GetFancyZonesSettings());
            }
            catch (Exception exception)
            {
                Logger.Log(exception);
            }
        }

        /// <summary>
        /// Reloads the stored settings, discarding unsaved edits in every control it fills; the
        /// unlabelled comboBox35 to comboBox45 are cleared.
        /// </summary>
        private void B_GetSetting_Click(object sender, EventArgs e)
        {
            GetSetting();
        }

        /// <summary>
        /// Startup order: resource captions first, then choice lists and labels, then the stored
        /// settings. The last step runs GetSetting(), which clears and refills the controls.
        /// </summary>
        private void FormFancyZonesSettingEditor_Load(object sender, EventArgs e)
        {
            Text = Properties.Resources.FancyZonesSettingEditor;
            B_GetSetting.Text = Properties.Resources.GetSetting;
            B_SetSetting.Text = Properties.Resources.SetSetting;
            B_Default.Text = Properties.Resources.Default;

            LoadComboBox();
            LoadLabel();
            GetSetting();
        }

        /// <summary>
        /// Rebuilds a full settings object from the controls and saves it. Any parse helper that
        /// throws aborts the whole build before SetFancyZonesSettings runs, so nothing is written
        /// and the error box is shown instead.
        /// </summary>
        private void B_SetSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // The nested "Properties = { ... }" and "X = { Value = ... }" forms are C# nested
                // object initializers. They set members on the instances the FancyZonesSettings
                // constructor already created instead of replacing them, so any property not
                // listed keeps its constructor value.
                FancyZonesSettings fzs = new FancyZonesSettings
                {
                    Version = CB_Version.Text,
                    Name = CB_Name.Text,

                    Properties =
                    {
                        FancyzonesShiftDrag = { Value = Utils.ParseTextToBool(CB_FancyzonesShiftDrag) },
                        FancyzonesOverrideSnapHotkeys = { Value = Utils.ParseTextToBool(CB_FancyzonesOverrideSnapHotkeys) },
                        FancyzonesMouseSwitch = { Value = Utils.ParseTextToBool(CB_FancyzonesMouseSwitch) },
                        FancyzonesMoveWindowsAcrossMonitors = { Value = Utils.ParseTextToBool(CB_FancyzonesMoveWindowsAcrossMonitors) },
                        FancyzonesMoveWindowsBasedOnPosition = { Value = Utils.ParseTextToBool(CB_FancyzonesMoveWindowsBasedOnPosition) },
                        FancyzonesOverlappingZonesAlgorithm = { Value = Utils.ParseTextToInt(CB_FancyzonesOverlappingZonesAlgorithm) },
                        FancyzonesDisplayChangeMoveWindows = { Value = Utils.ParseTextToBool(CB_FancyzonesDisplayChangeMoveWindows) },
                        FancyzonesZoneSetChangeMoveWindows = { Value = Utils.ParseTextToBool(CB_FancyzonesZoneSetChangeMoveWindows) },
                        FancyzonesAppLastZoneMoveWindows = { Value = Utils.ParseTextToBool(CB_FancyzonesAppLastZoneMoveWindows) },
                        FancyzonesOpenWindowOnActiveMonitor = { Value = Utils.ParseTextToBool(CB_FancyzonesOpenWindowOnActiveMonitor) },
                        FancyzonesRestoreSize = { Value = Utils.ParseTextToBool(CB_FancyzonesRestoreSize) },
                        FancyzonesQuickLayoutSwitch = { Value = Utils.ParseTextToBool(CB_FancyzonesQuickLayoutSwitch) },
                        FancyzonesFlashZonesOnQuickSwitch = { Value = Utils.ParseTextToBool(CB_FancyzonesFlashZonesOnQuickSwitch) },
                        UseCursorposEditorStartupscreen = { Value = Utils.ParseTextToBool(CB_UseCursorposEditorStartupscreen) },
                        FancyzonesShowOnAllMonitors = { Value = Utils.ParseTextToBool(CB_FancyzonesShowOnAllMonitors) },
                        FancyzonesSpanZonesAcrossMonitors = { Value = Utils.ParseTextToBool(CB_FancyzonesSpanZonesAcrossMonitors) },
                        FancyzonesZoneHighlightColor = { Value = Utils.CheckTextIsColor(CB_FancyzonesZoneHighlightColor) },
                        FancyzonesHighlightOpacity = { Value = Utils.ParseTextToInt(CB_FancyzonesHighlightOpacity) },
                        FancyzonesEditorHotkey = { Value = Utils.ParseHotkeySettings(CB_FancyzonesEditorHotkey) },
                        FancyzonesWindowSwitching = { Value = Utils.ParseTextToBool(CB_FancyzonesWindowSwitching) },
                        FancyzonesNextTabHotkey = { Value = Utils.ParseHotkeySettings(CB_FancyzonesNextTabHotkey) },
                        FancyzonesPrevTabHotkey = { Value = Utils.ParseHotkeySettings(CB_FancyzonesPrevTabHotkey) },
                        FancyzonesMakeDraggedWindowTransparent = { Value = Utils.ParseTextToBool(CB_FancyzonesMakeDraggedWindowTransparent) },
                        FancyzonesAllowPopupWindowSnap = { Value = Utils.ParseTextToBool(CB_FancyzonesAllowPopupWindowSnap) },
                        FancyzonesAllowChildWindowSnap = { Value = Utils.ParseTextToBool(CB_FancyzonesAllowChildWindowSnap) },
                        FancyzonesDisableRoundCornersOnSnap = { Value = Utils.ParseTextToBool(CB_FancyzonesDisableRoundCornersOnSnap) },
                        FancyzonesExcludedApps = { Value = TB_FancyzonesExcludedApps.Text },
                        FancyzonesInActiveColor = { Value = Utils.CheckTextIsColor(CB_FancyzonesInActiveColor) },
                        FancyzonesBorderColor = { Value = Utils.CheckTextIsColor(CB_FancyzonesBorderColor) },
                        FancyzonesNumberColor = { Value = Utils.CheckTextIsColor(CB_FancyzonesNumberColor) },
                        FancyzonesSystemTheme = { Value = Utils.ParseTextToBool(CB_FancyzonesSystemTheme) },
                        FancyzonesShowZoneNumber = { Value = Utils.ParseTextToBool(CB_FancyzonesShowZoneNumber) },
                    },
                };

                // Save and then confirm. The message box shows the saved object as JSON so the
                // user can check what was written.
                FancyZonesSettingsController.SetFancyZonesSettings(fzs);
                MessageBox.Show($"{Properties.Resources.Setted} {fzs.ToJsonString()}", Properties.Resources.Setted, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                // Failures are both logged and shown to the user, with the full exception text in
                // the message box.
                Logger.Log(exception);
                MessageBox.Show($"{Properties.Resources.SetFail}!\r\n{Properties.Resources.Exception}\r\n{exception}", Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A click on the editor hotkey box opens the key reader instead of the list.
        /// </summary>
        private void CB_FancyzonesEditorHotkey_Click(object sender, EventArgs e)
        {
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Marking the key as handled keeps the typed character out of the box. Each key press then
        /// opens the key reader, so typing cannot change the text.
        /// </summary>
        private void CB_FancyzonesEditorHotkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Shows the values of a freshly built settings object in the controls without saving them.
        /// They are only written when SetSetting is pressed, and GetSetting reloads the stored
        /// values.
        /// </summary>
        private void B_Default_Click(object sender, EventArgs e)
        {
            GetSetting(new FancyZonesSettings());
        }

        /// <summary>
        /// Same key-reader path as the editor hotkey box, for the next-tab hotkey.
        /// </summary>
        private void CB_FancyzonesNextTabHotkey_Click(object sender, EventArgs e)
        {
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Swallows the typed character and opens the key reader, as for the editor hotkey.
        /// </summary>
        private void CB_FancyzonesNextTabHotkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled= true;
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Same key-reader path for the previous-tab hotkey.
        /// </summary>
        private void CB_FancyzonesPrevTabHotkey_Click(object sender, EventArgs e)
        {
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Swallows the typed character and opens the key reader for the previous-tab hotkey.
        /// </summary>
        private void CB_FancyzonesPrevTabHotkey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            ReadKeys((ComboBox)sender);
        }

        /// <summary>
        /// Clicking the excluded-apps box opens the list editor instead of placing a caret.
        /// </summary>
        private void TB_FancyzonesExcludedApps_Click(object sender, EventArgs e)
        {
            ReadExcludedApps((TextBox)sender);
        }

        /// <summary>
        /// Typed characters are swallowed and open the excluded-apps dialog, so the list can only
        /// change through that dialog.
        /// </summary>
        private void TB_FancyzonesExcludedApps_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            ReadExcludedApps((TextBox)sender);
        }

        /// <summary>
        /// The four color boxes share ReadColor, so each one writes the same "#RRGGBB" format.
        /// </summary>
        private void CB_FancyzonesZoneHighlightColor_Click(object sender, EventArgs e)
        {
            ReadColor((ComboBox)sender);
        }

        private void CB_FancyzonesInActiveColor_Click(object sender, EventArgs e)
        {
            ReadColor((ComboBox)sender);
        }

        private void CB_FancyzonesNumberColor_Click(object sender, EventArgs e)
        {
            ReadColor((ComboBox)sender);
        }

        private void CB_FancyzonesBorderColor_Click(object sender, EventArgs e)
        {
            ReadColor((ComboBox)sender);
        }
    }
}
