namespace FancyZonesLauncher
{
    partial class FormFancyZonesSettingEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.L_Version = new System.Windows.Forms.Label();
            this.CB_Version = new System.Windows.Forms.ComboBox();
            this.L_Name = new System.Windows.Forms.Label();
            this.CB_Name = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesShiftDrag = new System.Windows.Forms.Label();
            this.CB_FancyzonesShiftDrag = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesOverrideSnapHotkeys = new System.Windows.Forms.Label();
            this.CB_FancyzonesOverrideSnapHotkeys = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesMouseSwitch = new System.Windows.Forms.Label();
            this.CB_FancyzonesMouseSwitch = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesMoveWindowsAcrossMonitors = new System.Windows.Forms.Label();
            this.CB_FancyzonesMoveWindowsAcrossMonitors = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesMoveWindowsBasedOnPosition = new System.Windows.Forms.Label();
            this.CB_FancyzonesMoveWindowsBasedOnPosition = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesOverlappingZonesAlgorithm = new System.Windows.Forms.Label();
            this.CB_FancyzonesOverlappingZonesAlgorithm = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesDisplayChangeMoveWindows = new System.Windows.Forms.Label();
            this.CB_FancyzonesDisplayChangeMoveWindows = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesZoneSetChangeMoveWindows = new System.Windows.Forms.Label();
            this.CB_FancyzonesZoneSetChangeMoveWindows = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesAppLastZoneMoveWindows = new System.Windows.Forms.Label();
            this.CB_FancyzonesAppLastZoneMoveWindows = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesOpenWindowOnActiveMonitor = new System.Windows.Forms.Label();
            this.CB_FancyzonesOpenWindowOnActiveMonitor = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesRestoreSize = new System.Windows.Forms.Label();
            this.CB_FancyzonesRestoreSize = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesQuickLayoutSwitch = new System.Windows.Forms.Label();
            this.CB_FancyzonesQuickLayoutSwitch = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesFlashZonesOnQuickSwitch = new System.Windows.Forms.Label();
            this.CB_FancyzonesFlashZonesOnQuickSwitch = new System.Windows.Forms.ComboBox();
            this.L_UseCursorposEditorStartupscreen = new System.Windows.Forms.Label();
            this.CB_UseCursorposEditorStartupscreen = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesShowOnAllMonitors = new System.Windows.Forms.Label();
            this.CB_FancyzonesShowOnAllMonitors = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesSpanZonesAcrossMonitors = new System.Windows.Forms.Label();
            this.CB_FancyzonesSpanZonesAcrossMonitors = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesZoneHighlightColor = new System.Windows.Forms.Label();
            this.CB_FancyzonesZoneHighlightColor = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesHighlightOpacity = new System.Windows.Forms.Label();
            this.CB_FancyzonesHighlightOpacity = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesEditorHotkey = new System.Windows.Forms.Label();
            this.L_FancyzonesWindowSwitching = new System.Windows.Forms.Label();
            this.L_FancyzonesNextTabHotkey = new System.Windows.Forms.Label();
            this.L_FancyzonesPrevTabHotkey = new System.Windows.Forms.Label();
            this.L_FancyzonesMakeDraggedWindowTransparent = new System.Windows.Forms.Label();
            this.L_FancyzonesAllowPopupWindowSnap = new System.Windows.Forms.Label();
            this.L_FancyzonesAllowChildWindowSnap = new System.Windows.Forms.Label();
            this.L_FancyzonesDisableRoundCornersOnSnap = new System.Windows.Forms.Label();
            this.L_FancyzonesExcludedApps = new System.Windows.Forms.Label();
            this.L_FancyzonesInActiveColor = new System.Windows.Forms.Label();
            this.CB_FancyzonesEditorHotkey = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesWindowSwitching = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesNextTabHotkey = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesPrevTabHotkey = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesMakeDraggedWindowTransparent = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesAllowPopupWindowSnap = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesAllowChildWindowSnap = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesDisableRoundCornersOnSnap = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesInActiveColor = new System.Windows.Forms.ComboBox();
            this.L_FancyzonesBorderColor = new System.Windows.Forms.Label();
            this.L_FancyzonesNumberColor = new System.Windows.Forms.Label();
            this.L_FancyzonesSystemTheme = new System.Windows.Forms.Label();
            this.L_FancyzonesShowZoneNumber = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.CB_FancyzonesNumberColor = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesBorderColor = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesSystemTheme = new System.Windows.Forms.ComboBox();
            this.CB_FancyzonesShowZoneNumber = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.comboBox38 = new System.Windows.Forms.ComboBox();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.comboBox40 = new System.Windows.Forms.ComboBox();
            this.B_GetSetting = new System.Windows.Forms.Button();
            this.B_SetSetting = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox42 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox44 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox45 = new System.Windows.Forms.ComboBox();
            this.B_Default = new System.Windows.Forms.Button();
            this.TB_FancyzonesExcludedApps = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // L_Version
            // 
            this.L_Version.AutoSize = true;
            this.L_Version.Location = new System.Drawing.Point(12, 9);
            this.L_Version.Name = "L_Version";
            this.L_Version.Size = new System.Drawing.Size(52, 17);
            this.L_Version.TabIndex = 0;
            this.L_Version.Text = "Version";
            // 
            // CB_Version
            // 
            this.CB_Version.FormattingEnabled = true;
            this.CB_Version.Location = new System.Drawing.Point(12, 31);
            this.CB_Version.Name = "CB_Version";
            this.CB_Version.Size = new System.Drawing.Size(400, 25);
            this.CB_Version.TabIndex = 1;
            // 
            // L_Name
            // 
            this.L_Name.AutoSize = true;
            this.L_Name.Location = new System.Drawing.Point(12, 57);
            this.L_Name.Name = "L_Name";
            this.L_Name.Size = new System.Drawing.Size(43, 17);
            this.L_Name.TabIndex = 0;
            this.L_Name.Text = "Name";
            // 
            // CB_Name
            // 
            this.CB_Name.FormattingEnabled = true;
            this.CB_Name.Location = new System.Drawing.Point(12, 77);
            this.CB_Name.Name = "CB_Name";
            this.CB_Name.Size = new System.Drawing.Size(400, 25);
            this.CB_Name.TabIndex = 1;
            // 
            // L_FancyzonesShiftDrag
            // 
            this.L_FancyzonesShiftDrag.AutoSize = true;
            this.L_FancyzonesShiftDrag.Location = new System.Drawing.Point(12, 105);
            this.L_FancyzonesShiftDrag.Name = "L_FancyzonesShiftDrag";
            this.L_FancyzonesShiftDrag.Size = new System.Drawing.Size(128, 17);
            this.L_FancyzonesShiftDrag.TabIndex = 0;
            this.L_FancyzonesShiftDrag.Text = "FancyzonesShiftDrag";
            // 
            // CB_FancyzonesShiftDrag
            // 
            this.CB_FancyzonesShiftDrag.FormattingEnabled = true;
            this.CB_FancyzonesShiftDrag.Location = new System.Drawing.Point(12, 125);
            this.CB_FancyzonesShiftDrag.Name = "CB_FancyzonesShiftDrag";
            this.CB_FancyzonesShiftDrag.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesShiftDrag.TabIndex = 1;
            // 
            // L_FancyzonesOverrideSnapHotkeys
            // 
            this.L_FancyzonesOverrideSnapHotkeys.AutoSize = true;
            this.L_FancyzonesOverrideSnapHotkeys.Location = new System.Drawing.Point(12, 153);
            this.L_FancyzonesOverrideSnapHotkeys.Name = "L_FancyzonesOverrideSnapHotkeys";
            this.L_FancyzonesOverrideSnapHotkeys.Size = new System.Drawing.Size(201, 17);
            this.L_FancyzonesOverrideSnapHotkeys.TabIndex = 0;
            this.L_FancyzonesOverrideSnapHotkeys.Text = "FancyzonesOverrideSnapHotkeys";
            // 
            // CB_FancyzonesOverrideSnapHotkeys
            // 
            this.CB_FancyzonesOverrideSnapHotkeys.FormattingEnabled = true;
            this.CB_FancyzonesOverrideSnapHotkeys.Location = new System.Drawing.Point(12, 173);
            this.CB_FancyzonesOverrideSnapHotkeys.Name = "CB_FancyzonesOverrideSnapHotkeys";
            this.CB_FancyzonesOverrideSnapHotkeys.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesOverrideSnapHotkeys.TabIndex = 1;
            // 
            // L_FancyzonesMouseSwitch
            // 
            this.L_FancyzonesMouseSwitch.AutoSize = true;
            this.L_FancyzonesMouseSwitch.Location = new System.Drawing.Point(12, 201);
            this.L_FancyzonesMouseSwitch.Name = "L_FancyzonesMouseSwitch";
            this.L_FancyzonesMouseSwitch.Size = new System.Drawing.Size(150, 17);
            this.L_FancyzonesMouseSwitch.TabIndex = 0;
            this.L_FancyzonesMouseSwitch.Text = "FancyzonesMouseSwitch";
            // 
            // CB_FancyzonesMouseSwitch
            // 
            this.CB_FancyzonesMouseSwitch.FormattingEnabled = true;
            this.CB_FancyzonesMouseSwitch.Location = new System.Drawing.Point(12, 221);
            this.CB_FancyzonesMouseSwitch.Name = "CB_FancyzonesMouseSwitch";
            this.CB_FancyzonesMouseSwitch.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesMouseSwitch.TabIndex = 1;
            // 
            // L_FancyzonesMoveWindowsAcrossMonitors
            // 
            this.L_FancyzonesMoveWindowsAcrossMonitors.AutoSize = true;
            this.L_FancyzonesMoveWindowsAcrossMonitors.Location = new System.Drawing.Point(12, 249);
            this.L_FancyzonesMoveWindowsAcrossMonitors.Name = "L_FancyzonesMoveWindowsAcrossMonitors";
            this.L_FancyzonesMoveWindowsAcrossMonitors.Size = new System.Drawing.Size(252, 17);
            this.L_FancyzonesMoveWindowsAcrossMonitors.TabIndex = 0;
            this.L_FancyzonesMoveWindowsAcrossMonitors.Text = "FancyzonesMoveWindowsAcrossMonitors";
            // 
            // CB_FancyzonesMoveWindowsAcrossMonitors
            // 
            this.CB_FancyzonesMoveWindowsAcrossMonitors.FormattingEnabled = true;
            this.CB_FancyzonesMoveWindowsAcrossMonitors.Location = new System.Drawing.Point(12, 269);
            this.CB_FancyzonesMoveWindowsAcrossMonitors.Name = "CB_FancyzonesMoveWindowsAcrossMonitors";
            this.CB_FancyzonesMoveWindowsAcrossMonitors.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesMoveWindowsAcrossMonitors.TabIndex = 1;
            // 
            // L_FancyzonesMoveWindowsBasedOnPosition
            // 
            this.L_FancyzonesMoveWindowsBasedOnPosition.AutoSize = true;
            this.L_FancyzonesMoveWindowsBasedOnPosition.Location = new System.Drawing.Point(12, 297);
            this.L_FancyzonesMoveWindowsBasedOnPosition.Name = "L_FancyzonesMoveWindowsBasedOnPosition";
            this.L_FancyzonesMoveWindowsBasedOnPosition.Size = new System.Drawing.Size(259, 17);
            this.L_FancyzonesMoveWindowsBasedOnPosition.TabIndex = 0;
            this.L_FancyzonesMoveWindowsBasedOnPosition.Text = "FancyzonesMoveWindowsBasedOnPosition";
            // 
            // CB_FancyzonesMoveWindowsBasedOnPosition
            // 
            this.CB_FancyzonesMoveWindowsBasedOnPosition.FormattingEnabled = true;
            this.CB_FancyzonesMoveWindowsBasedOnPosition.Location = new System.Drawing.Point(12, 317);
            this.CB_FancyzonesMoveWindowsBasedOnPosition.Name = "CB_FancyzonesMoveWindowsBasedOnPosition";
            this.CB_FancyzonesMoveWindowsBasedOnPosition.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesMoveWindowsBasedOnPosition.TabIndex = 1;
            // 
            // L_FancyzonesOverlappingZonesAlgorithm
            // 
            this.L_FancyzonesOverlappingZonesAlgorithm.AutoSize = true;
            this.L_FancyzonesOverlappingZonesAlgorithm.Location = new System.Drawing.Point(12, 345);
            this.L_FancyzonesOverlappingZonesAlgorithm.Name = "L_FancyzonesOverlappingZonesAlgorithm";
            this.L_FancyzonesOverlappingZonesAlgorithm.Size = new System.Drawing.Size(238, 17);
            this.L_FancyzonesOverlappingZonesAlgorithm.TabIndex = 0;
            this.L_FancyzonesOverlappingZonesAlgorithm.Text = "FancyzonesOverlappingZonesAlgorithm";
            // 
            // CB_FancyzonesOverlappingZonesAlgorithm
            // 
            this.CB_FancyzonesOverlappingZonesAlgorithm.FormattingEnabled = true;
            this.CB_FancyzonesOverlappingZonesAlgorithm.Location = new System.Drawing.Point(12, 365);
            this.CB_FancyzonesOverlappingZonesAlgorithm.Name = "CB_FancyzonesOverlappingZonesAlgorithm";
            this.CB_FancyzonesOverlappingZonesAlgorithm.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesOverlappingZonesAlgorithm.TabIndex = 1;
            // 
            // L_FancyzonesDisplayChangeMoveWindows
            // 
            this.L_FancyzonesDisplayChangeMoveWindows.AutoSize = true;
            this.L_FancyzonesDisplayChangeMoveWindows.Location = new System.Drawing.Point(12, 393);
            this.L_FancyzonesDisplayChangeMoveWindows.Name = "L_FancyzonesDisplayChangeMoveWindows";
            this.L_FancyzonesDisplayChangeMoveWindows.Size = new System.Drawing.Size(246, 17);
            this.L_FancyzonesDisplayChangeMoveWindows.TabIndex = 0;
            this.L_FancyzonesDisplayChangeMoveWindows.Text = "FancyzonesDisplayChangeMoveWindows";
            // 
            // CB_FancyzonesDisplayChangeMoveWindows
            // 
            this.CB_FancyzonesDisplayChangeMoveWindows.FormattingEnabled = true;
            this.CB_FancyzonesDisplayChangeMoveWindows.Location = new System.Drawing.Point(12, 413);
            this.CB_FancyzonesDisplayChangeMoveWindows.Name = "CB_FancyzonesDisplayChangeMoveWindows";
            this.CB_FancyzonesDisplayChangeMoveWindows.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesDisplayChangeMoveWindows.TabIndex = 1;
            // 
            // L_FancyzonesZoneSetChangeMoveWindows
            // 
            this.L_FancyzonesZoneSetChangeMoveWindows.AutoSize = true;
            this.L_FancyzonesZoneSetChangeMoveWindows.Location = new System.Drawing.Point(12, 441);
            this.L_FancyzonesZoneSetChangeMoveWindows.Name = "L_FancyzonesZoneSetChangeMoveWindows";
            this.L_FancyzonesZoneSetChangeMoveWindows.Size = new System.Drawing.Size(251, 17);
            this.L_FancyzonesZoneSetChangeMoveWindows.TabIndex = 0;
            this.L_FancyzonesZoneSetChangeMoveWindows.Text = "FancyzonesZoneSetChangeMoveWindows";
            // 
            // CB_FancyzonesZoneSetChangeMoveWindows
            // 
            this.CB_FancyzonesZoneSetChangeMoveWindows.FormattingEnabled = true;
            this.CB_FancyzonesZoneSetChangeMoveWindows.Location = new System.Drawing.Point(12, 461);
            this.CB_FancyzonesZoneSetChangeMoveWindows.Name = "CB_FancyzonesZoneSetChangeMoveWindows";
            this.CB_FancyzonesZoneSetChangeMoveWindows.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesZoneSetChangeMoveWindows.TabIndex = 1;
            // 
            // L_FancyzonesAppLastZoneMoveWindows
            // 
            this.L_FancyzonesAppLastZoneMoveWindows.AutoSize = true;
            this.L_FancyzonesAppLastZoneMoveWindows.Location = new System.Drawing.Point(12, 489);
            this.L_FancyzonesAppLastZoneMoveWindows.Name = "L_FancyzonesAppLastZoneMoveWindows";
            this.L_FancyzonesAppLastZoneMoveWindows.Size = new System.Drawing.Size(236, 17);
            this.L_FancyzonesAppLastZoneMoveWindows.TabIndex = 0;
            this.L_FancyzonesAppLastZoneMoveWindows.Text = "FancyzonesAppLastZoneMoveWindows";
            // 
            // CB_FancyzonesAppLastZoneMoveWindows
            // 
            this.CB_FancyzonesAppLastZoneMoveWindows.FormattingEnabled = true;
            this.CB_FancyzonesAppLastZoneMoveWindows.Location = new System.Drawing.Point(12, 509);
            this.CB_FancyzonesAppLastZoneMoveWindows.Name = "CB_FancyzonesAppLastZoneMoveWindows";
            this.CB_FancyzonesAppLastZoneMoveWindows.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesAppLastZoneMoveWindows.TabIndex = 1;
            // 
            // L_FancyzonesOpenWindowOnActiveMonitor
            // 
            this.L_FancyzonesOpenWindowOnActiveMonitor.AutoSize = true;
            this.L_FancyzonesOpenWindowOnActiveMonitor.Location = new System.Drawing.Point(12, 537);
            this.L_FancyzonesOpenWindowOnActiveMonitor.Name = "L_FancyzonesOpenWindowOnActiveMonitor";
            this.L_FancyzonesOpenWindowOnActiveMonitor.Size = new System.Drawing.Size(251, 17);
            this.L_FancyzonesOpenWindowOnActiveMonitor.TabIndex = 0;
            this.L_FancyzonesOpenWindowOnActiveMonitor.Text = "FancyzonesOpenWindowOnActiveMonitor";
            // 
            // CB_FancyzonesOpenWindowOnActiveMonitor
            // 
            this.CB_FancyzonesOpenWindowOnActiveMonitor.FormattingEnabled = true;
            this.CB_FancyzonesOpenWindowOnActiveMonitor.Location = new System.Drawing.Point(12, 557);
            this.CB_FancyzonesOpenWindowOnActiveMonitor.Name = "CB_FancyzonesOpenWindowOnActiveMonitor";
            this.CB_FancyzonesOpenWindowOnActiveMonitor.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesOpenWindowOnActiveMonitor.TabIndex = 1;
            // 
            // L_FancyzonesRestoreSize
            // 
            this.L_FancyzonesRestoreSize.AutoSize = true;
            this.L_FancyzonesRestoreSize.Location = new System.Drawing.Point(12, 585);
            this.L_FancyzonesRestoreSize.Name = "L_FancyzonesRestoreSize";
            this.L_FancyzonesRestoreSize.Size = new System.Drawing.Size(142, 17);
            this.L_FancyzonesRestoreSize.TabIndex = 0;
            this.L_FancyzonesRestoreSize.Text = "FancyzonesRestoreSize";
            // 
            // CB_FancyzonesRestoreSize
            // 
            this.CB_FancyzonesRestoreSize.FormattingEnabled = true;
            this.CB_FancyzonesRestoreSize.Location = new System.Drawing.Point(12, 605);
            this.CB_FancyzonesRestoreSize.Name = "CB_FancyzonesRestoreSize";
            this.CB_FancyzonesRestoreSize.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesRestoreSize.TabIndex = 1;
            // 
            // L_FancyzonesQuickLayoutSwitch
            // 
            this.L_FancyzonesQuickLayoutSwitch.AutoSize = true;
            this.L_FancyzonesQuickLayoutSwitch.Location = new System.Drawing.Point(12, 633);
            this.L_FancyzonesQuickLayoutSwitch.Name = "L_FancyzonesQuickLayoutSwitch";
            this.L_FancyzonesQuickLayoutSwitch.Size = new System.Drawing.Size(181, 17);
            this.L_FancyzonesQuickLayoutSwitch.TabIndex = 0;
            this.L_FancyzonesQuickLayoutSwitch.Text = "FancyzonesQuickLayoutSwitch";
            // 
            // CB_FancyzonesQuickLayoutSwitch
            // 
            this.CB_FancyzonesQuickLayoutSwitch.FormattingEnabled = true;
            this.CB_FancyzonesQuickLayoutSwitch.Location = new System.Drawing.Point(12, 653);
            this.CB_FancyzonesQuickLayoutSwitch.Name = "CB_FancyzonesQuickLayoutSwitch";
            this.CB_FancyzonesQuickLayoutSwitch.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesQuickLayoutSwitch.TabIndex = 1;
            // 
            // L_FancyzonesFlashZonesOnQuickSwitch
            // 
            this.L_FancyzonesFlashZonesOnQuickSwitch.AutoSize = true;
            this.L_FancyzonesFlashZonesOnQuickSwitch.Location = new System.Drawing.Point(12, 681);
            this.L_FancyzonesFlashZonesOnQuickSwitch.Name = "L_FancyzonesFlashZonesOnQuickSwitch";
            this.L_FancyzonesFlashZonesOnQuickSwitch.Size = new System.Drawing.Size(224, 17);
            this.L_FancyzonesFlashZonesOnQuickSwitch.TabIndex = 0;
            this.L_FancyzonesFlashZonesOnQuickSwitch.Text = "FancyzonesFlashZonesOnQuickSwitch";
            // 
            // CB_FancyzonesFlashZonesOnQuickSwitch
            // 
            this.CB_FancyzonesFlashZonesOnQuickSwitch.FormattingEnabled = true;
            this.CB_FancyzonesFlashZonesOnQuickSwitch.Location = new System.Drawing.Point(12, 701);
            this.CB_FancyzonesFlashZonesOnQuickSwitch.Name = "CB_FancyzonesFlashZonesOnQuickSwitch";
            this.CB_FancyzonesFlashZonesOnQuickSwitch.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesFlashZonesOnQuickSwitch.TabIndex = 1;
            // 
            // L_UseCursorposEditorStartupscreen
            // 
            this.L_UseCursorposEditorStartupscreen.AutoSize = true;
            this.L_UseCursorposEditorStartupscreen.Location = new System.Drawing.Point(418, 9);
            this.L_UseCursorposEditorStartupscreen.Name = "L_UseCursorposEditorStartupscreen";
            this.L_UseCursorposEditorStartupscreen.Size = new System.Drawing.Size(206, 17);
            this.L_UseCursorposEditorStartupscreen.TabIndex = 0;
            this.L_UseCursorposEditorStartupscreen.Text = "UseCursorposEditorStartupscreen";
            // 
            // CB_UseCursorposEditorStartupscreen
            // 
            this.CB_UseCursorposEditorStartupscreen.FormattingEnabled = true;
            this.CB_UseCursorposEditorStartupscreen.Location = new System.Drawing.Point(418, 29);
            this.CB_UseCursorposEditorStartupscreen.Name = "CB_UseCursorposEditorStartupscreen";
            this.CB_UseCursorposEditorStartupscreen.Size = new System.Drawing.Size(400, 25);
            this.CB_UseCursorposEditorStartupscreen.TabIndex = 1;
            // 
            // L_FancyzonesShowOnAllMonitors
            // 
            this.L_FancyzonesShowOnAllMonitors.AutoSize = true;
            this.L_FancyzonesShowOnAllMonitors.Location = new System.Drawing.Point(418, 57);
            this.L_FancyzonesShowOnAllMonitors.Name = "L_FancyzonesShowOnAllMonitors";
            this.L_FancyzonesShowOnAllMonitors.Size = new System.Drawing.Size(189, 17);
            this.L_FancyzonesShowOnAllMonitors.TabIndex = 0;
            this.L_FancyzonesShowOnAllMonitors.Text = "FancyzonesShowOnAllMonitors";
            // 
            // CB_FancyzonesShowOnAllMonitors
            // 
            this.CB_FancyzonesShowOnAllMonitors.FormattingEnabled = true;
            this.CB_FancyzonesShowOnAllMonitors.Location = new System.Drawing.Point(418, 77);
            this.CB_FancyzonesShowOnAllMonitors.Name = "CB_FancyzonesShowOnAllMonitors";
            this.CB_FancyzonesShowOnAllMonitors.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesShowOnAllMonitors.TabIndex = 1;
            // 
            // L_FancyzonesSpanZonesAcrossMonitors
            // 
            this.L_FancyzonesSpanZonesAcrossMonitors.AutoSize = true;
            this.L_FancyzonesSpanZonesAcrossMonitors.Location = new System.Drawing.Point(418, 105);
            this.L_FancyzonesSpanZonesAcrossMonitors.Name = "L_FancyzonesSpanZonesAcrossMonitors";
            this.L_FancyzonesSpanZonesAcrossMonitors.Size = new System.Drawing.Size(230, 17);
            this.L_FancyzonesSpanZonesAcrossMonitors.TabIndex = 0;
            this.L_FancyzonesSpanZonesAcrossMonitors.Text = "FancyzonesSpanZonesAcrossMonitors";
            // 
            // CB_FancyzonesSpanZonesAcrossMonitors
            // 
            this.CB_FancyzonesSpanZonesAcrossMonitors.FormattingEnabled = true;
            this.CB_FancyzonesSpanZonesAcrossMonitors.Location = new System.Drawing.Point(418, 125);
            this.CB_FancyzonesSpanZonesAcrossMonitors.Name = "CB_FancyzonesSpanZonesAcrossMonitors";
            this.CB_FancyzonesSpanZonesAcrossMonitors.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesSpanZonesAcrossMonitors.TabIndex = 1;
            // 
            // L_FancyzonesZoneHighlightColor
            // 
            this.L_FancyzonesZoneHighlightColor.AutoSize = true;
            this.L_FancyzonesZoneHighlightColor.Location = new System.Drawing.Point(418, 153);
            this.L_FancyzonesZoneHighlightColor.Name = "L_FancyzonesZoneHighlightColor";
            this.L_FancyzonesZoneHighlightColor.Size = new System.Drawing.Size(187, 17);
            this.L_FancyzonesZoneHighlightColor.TabIndex = 0;
            this.L_FancyzonesZoneHighlightColor.Text = "FancyzonesZoneHighlightColor";
            // 
            // CB_FancyzonesZoneHighlightColor
            // 
            this.CB_FancyzonesZoneHighlightColor.FormattingEnabled = true;
            this.CB_FancyzonesZoneHighlightColor.Location = new System.Drawing.Point(418, 173);
            this.CB_FancyzonesZoneHighlightColor.Name = "CB_FancyzonesZoneHighlightColor";
            this.CB_FancyzonesZoneHighlightColor.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesZoneHighlightColor.TabIndex = 1;
            this.CB_FancyzonesZoneHighlightColor.Click += new System.EventHandler(this.CB_FancyzonesZoneHighlightColor_Click);
            // 
            // L_FancyzonesHighlightOpacity
            // 
            this.L_FancyzonesHighlightOpacity.AutoSize = true;
            this.L_FancyzonesHighlightOpacity.Location = new System.Drawing.Point(418, 201);
            this.L_FancyzonesHighlightOpacity.Name = "L_FancyzonesHighlightOpacity";
            this.L_FancyzonesHighlightOpacity.Size = new System.Drawing.Size(170, 17);
            this.L_FancyzonesHighlightOpacity.TabIndex = 0;
            this.L_FancyzonesHighlightOpacity.Text = "FancyzonesHighlightOpacity";
            // 
            // CB_FancyzonesHighlightOpacity
            // 
            this.CB_FancyzonesHighlightOpacity.FormattingEnabled = true;
            this.CB_FancyzonesHighlightOpacity.Location = new System.Drawing.Point(418, 221);
            this.CB_FancyzonesHighlightOpacity.Name = "CB_FancyzonesHighlightOpacity";
            this.CB_FancyzonesHighlightOpacity.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesHighlightOpacity.TabIndex = 1;
            // 
            // L_FancyzonesEditorHotkey
            // 
            this.L_FancyzonesEditorHotkey.AutoSize = true;
            this.L_FancyzonesEditorHotkey.Location = new System.Drawing.Point(418, 249);
            this.L_FancyzonesEditorHotkey.Name = "L_FancyzonesEditorHotkey";
            this.L_FancyzonesEditorHotkey.Size = new System.Drawing.Size(150, 17);
            this.L_FancyzonesEditorHotkey.TabIndex = 0;
            this.L_FancyzonesEditorHotkey.Text = "FancyzonesEditorHotkey";
            // 
            // L_FancyzonesWindowSwitching
            // 
            this.L_FancyzonesWindowSwitching.AutoSize = true;
            this.L_FancyzonesWindowSwitching.Location = new System.Drawing.Point(418, 297);
            this.L_FancyzonesWindowSwitching.Name = "L_FancyzonesWindowSwitching";
            this.L_FancyzonesWindowSwitching.Size = new System.Drawing.Size(175, 17);
            this.L_FancyzonesWindowSwitching.TabIndex = 0;
            this.L_FancyzonesWindowSwitching.Text = "FancyzonesWindowSwitching";
            // 
            // L_FancyzonesNextTabHotkey
            // 
            this.L_FancyzonesNextTabHotkey.AutoSize = true;
            this.L_FancyzonesNextTabHotkey.Location = new System.Drawing.Point(418, 345);
            this.L_FancyzonesNextTabHotkey.Name = "L_FancyzonesNextTabHotkey";
            this.L_FancyzonesNextTabHotkey.Size = new System.Drawing.Size(164, 17);
            this.L_FancyzonesNextTabHotkey.TabIndex = 0;
            this.L_FancyzonesNextTabHotkey.Text = "FancyzonesNextTabHotkey";
            // 
            // L_FancyzonesPrevTabHotkey
            // 
            this.L_FancyzonesPrevTabHotkey.AutoSize = true;
            this.L_FancyzonesPrevTabHotkey.Location = new System.Drawing.Point(418, 393);
            this.L_FancyzonesPrevTabHotkey.Name = "L_FancyzonesPrevTabHotkey";
            this.L_FancyzonesPrevTabHotkey.Size = new System.Drawing.Size(162, 17);
            this.L_FancyzonesPrevTabHotkey.TabIndex = 0;
            this.L_FancyzonesPrevTabHotkey.Text = "FancyzonesPrevTabHotkey";
            // 
            // L_FancyzonesMakeDraggedWindowTransparent
            // 
            this.L_FancyzonesMakeDraggedWindowTransparent.AutoSize = true;
            this.L_FancyzonesMakeDraggedWindowTransparent.Location = new System.Drawing.Point(418, 441);
            this.L_FancyzonesMakeDraggedWindowTransparent.Name = "L_FancyzonesMakeDraggedWindowTransparent";
            this.L_FancyzonesMakeDraggedWindowTransparent.Size = new System.Drawing.Size(276, 17);
            this.L_FancyzonesMakeDraggedWindowTransparent.TabIndex = 0;
            this.L_FancyzonesMakeDraggedWindowTransparent.Text = "FancyzonesMakeDraggedWindowTransparent";
            // 
            // L_FancyzonesAllowPopupWindowSnap
            // 
            this.L_FancyzonesAllowPopupWindowSnap.AutoSize = true;
            this.L_FancyzonesAllowPopupWindowSnap.Location = new System.Drawing.Point(418, 489);
            this.L_FancyzonesAllowPopupWindowSnap.Name = "L_FancyzonesAllowPopupWindowSnap";
            this.L_FancyzonesAllowPopupWindowSnap.Size = new System.Drawing.Size(219, 17);
            this.L_FancyzonesAllowPopupWindowSnap.TabIndex = 0;
            this.L_FancyzonesAllowPopupWindowSnap.Text = "FancyzonesAllowPopupWindowSnap";
            // 
            // L_FancyzonesAllowChildWindowSnap
            // 
            this.L_FancyzonesAllowChildWindowSnap.AutoSize = true;
            this.L_FancyzonesAllowChildWindowSnap.Location = new System.Drawing.Point(418, 537);
            this.L_FancyzonesAllowChildWindowSnap.Name = "L_FancyzonesAllowChildWindowSnap";
            this.L_FancyzonesAllowChildWindowSnap.Size = new System.Drawing.Size(210, 17);
            this.L_FancyzonesAllowChildWindowSnap.TabIndex = 0;
            this.L_FancyzonesAllowChildWindowSnap.Text = "FancyzonesAllowChildWindowSnap";
            // 
            // L_FancyzonesDisableRoundCornersOnSnap
            // 
            this.L_FancyzonesDisableRoundCornersOnSnap.AutoSize = true;
            this.L_FancyzonesDisableRoundCornersOnSnap.Location = new System.Drawing.Point(418, 585);
            this.L_FancyzonesDisableRoundCornersOnSnap.Name = "L_FancyzonesDisableRoundCornersOnSnap";
            this.L_FancyzonesDisableRoundCornersOnSnap.Size = new System.Drawing.Size(247, 17);
            this.L_FancyzonesDisableRoundCornersOnSnap.TabIndex = 0;
            this.L_FancyzonesDisableRoundCornersOnSnap.Text = "FancyzonesDisableRoundCornersOnSnap";
            // 
            // L_FancyzonesExcludedApps
            // 
            this.L_FancyzonesExcludedApps.AutoSize = true;
            this.L_FancyzonesExcludedApps.Location = new System.Drawing.Point(418, 633);
            this.L_FancyzonesExcludedApps.Name = "L_FancyzonesExcludedApps";
            this.L_FancyzonesExcludedApps.Size = new System.Drawing.Size(156, 17);
            this.L_FancyzonesExcludedApps.TabIndex = 0;
            this.L_FancyzonesExcludedApps.Text = "FancyzonesExcludedApps";
            // 
            // L_FancyzonesInActiveColor
            // 
            this.L_FancyzonesInActiveColor.AutoSize = true;
            this.L_FancyzonesInActiveColor.Location = new System.Drawing.Point(418, 681);
            this.L_FancyzonesInActiveColor.Name = "L_FancyzonesInActiveColor";
            this.L_FancyzonesInActiveColor.Size = new System.Drawing.Size(151, 17);
            this.L_FancyzonesInActiveColor.TabIndex = 0;
            this.L_FancyzonesInActiveColor.Text = "FancyzonesInActiveColor";
            // 
            // CB_FancyzonesEditorHotkey
            // 
            this.CB_FancyzonesEditorHotkey.FormattingEnabled = true;
            this.CB_FancyzonesEditorHotkey.Location = new System.Drawing.Point(418, 269);
            this.CB_FancyzonesEditorHotkey.Name = "CB_FancyzonesEditorHotkey";
            this.CB_FancyzonesEditorHotkey.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesEditorHotkey.TabIndex = 1;
            this.CB_FancyzonesEditorHotkey.Click += new System.EventHandler(this.CB_FancyzonesEditorHotkey_Click);
            this.CB_FancyzonesEditorHotkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CB_FancyzonesEditorHotkey_KeyPress);
            // 
            // CB_FancyzonesWindowSwitching
            // 
            this.CB_FancyzonesWindowSwitching.FormattingEnabled = true;
            this.CB_FancyzonesWindowSwitching.Location = new System.Drawing.Point(418, 317);
            this.CB_FancyzonesWindowSwitching.Name = "CB_FancyzonesWindowSwitching";
            this.CB_FancyzonesWindowSwitching.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesWindowSwitching.TabIndex = 1;
            // 
            // CB_FancyzonesNextTabHotkey
            // 
            this.CB_FancyzonesNextTabHotkey.FormattingEnabled = true;
            this.CB_FancyzonesNextTabHotkey.Location = new System.Drawing.Point(418, 365);
            this.CB_FancyzonesNextTabHotkey.Name = "CB_FancyzonesNextTabHotkey";
            this.CB_FancyzonesNextTabHotkey.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesNextTabHotkey.TabIndex = 1;
            this.CB_FancyzonesNextTabHotkey.Click += new System.EventHandler(this.CB_FancyzonesNextTabHotkey_Click);
            this.CB_FancyzonesNextTabHotkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CB_FancyzonesNextTabHotkey_KeyPress);
            // 
            // CB_FancyzonesPrevTabHotkey
            // 
            this.CB_FancyzonesPrevTabHotkey.FormattingEnabled = true;
            this.CB_FancyzonesPrevTabHotkey.Location = new System.Drawing.Point(418, 413);
            this.CB_FancyzonesPrevTabHotkey.Name = "CB_FancyzonesPrevTabHotkey";
            this.CB_FancyzonesPrevTabHotkey.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesPrevTabHotkey.TabIndex = 1;
            this.CB_FancyzonesPrevTabHotkey.Click += new System.EventHandler(this.CB_FancyzonesPrevTabHotkey_Click);
            this.CB_FancyzonesPrevTabHotkey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CB_FancyzonesPrevTabHotkey_KeyPress);
            // 
            // CB_FancyzonesMakeDraggedWindowTransparent
            // 
            this.CB_FancyzonesMakeDraggedWindowTransparent.FormattingEnabled = true;
            this.CB_FancyzonesMakeDraggedWindowTransparent.Location = new System.Drawing.Point(418, 461);
            this.CB_FancyzonesMakeDraggedWindowTransparent.Name = "CB_FancyzonesMakeDraggedWindowTransparent";
            this.CB_FancyzonesMakeDraggedWindowTransparent.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesMakeDraggedWindowTransparent.TabIndex = 1;
            // 
            // CB_FancyzonesAllowPopupWindowSnap
            // 
            this.CB_FancyzonesAllowPopupWindowSnap.FormattingEnabled = true;
            this.CB_FancyzonesAllowPopupWindowSnap.Location = new System.Drawing.Point(418, 509);
            this.CB_FancyzonesAllowPopupWindowSnap.Name = "CB_FancyzonesAllowPopupWindowSnap";
            this.CB_FancyzonesAllowPopupWindowSnap.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesAllowPopupWindowSnap.TabIndex = 1;
            // 
            // CB_FancyzonesAllowChildWindowSnap
            // 
            this.CB_FancyzonesAllowChildWindowSnap.FormattingEnabled = true;
            this.CB_FancyzonesAllowChildWindowSnap.Location = new System.Drawing.Point(418, 557);
            this.CB_FancyzonesAllowChildWindowSnap.Name = "CB_FancyzonesAllowChildWindowSnap";
            this.CB_FancyzonesAllowChildWindowSnap.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesAllowChildWindowSnap.TabIndex = 1;
            // 
            // CB_FancyzonesDisableRoundCornersOnSnap
            // 
            this.CB_FancyzonesDisableRoundCornersOnSnap.FormattingEnabled = true;
            this.CB_FancyzonesDisableRoundCornersOnSnap.Location = new System.Drawing.Point(418, 605);
            this.CB_FancyzonesDisableRoundCornersOnSnap.Name = "CB_FancyzonesDisableRoundCornersOnSnap";
            this.CB_FancyzonesDisableRoundCornersOnSnap.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesDisableRoundCornersOnSnap.TabIndex = 1;
            // 
            // CB_FancyzonesInActiveColor
            // 
            this.CB_FancyzonesInActiveColor.FormattingEnabled = true;
            this.CB_FancyzonesInActiveColor.Location = new System.Drawing.Point(418, 701);
            this.CB_FancyzonesInActiveColor.Name = "CB_FancyzonesInActiveColor";
            this.CB_FancyzonesInActiveColor.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesInActiveColor.TabIndex = 1;
            this.CB_FancyzonesInActiveColor.Click += new System.EventHandler(this.CB_FancyzonesInActiveColor_Click);
            // 
            // L_FancyzonesBorderColor
            // 
            this.L_FancyzonesBorderColor.AutoSize = true;
            this.L_FancyzonesBorderColor.Location = new System.Drawing.Point(824, 9);
            this.L_FancyzonesBorderColor.Name = "L_FancyzonesBorderColor";
            this.L_FancyzonesBorderColor.Size = new System.Drawing.Size(147, 17);
            this.L_FancyzonesBorderColor.TabIndex = 0;
            this.L_FancyzonesBorderColor.Text = "FancyzonesBorderColor";
            // 
            // L_FancyzonesNumberColor
            // 
            this.L_FancyzonesNumberColor.AutoSize = true;
            this.L_FancyzonesNumberColor.Location = new System.Drawing.Point(824, 57);
            this.L_FancyzonesNumberColor.Name = "L_FancyzonesNumberColor";
            this.L_FancyzonesNumberColor.Size = new System.Drawing.Size(154, 17);
            this.L_FancyzonesNumberColor.TabIndex = 0;
            this.L_FancyzonesNumberColor.Text = "FancyzonesNumberColor";
            // 
            // L_FancyzonesSystemTheme
            // 
            this.L_FancyzonesSystemTheme.AutoSize = true;
            this.L_FancyzonesSystemTheme.Location = new System.Drawing.Point(824, 105);
            this.L_FancyzonesSystemTheme.Name = "L_FancyzonesSystemTheme";
            this.L_FancyzonesSystemTheme.Size = new System.Drawing.Size(154, 17);
            this.L_FancyzonesSystemTheme.TabIndex = 0;
            this.L_FancyzonesSystemTheme.Text = "FancyzonesSystemTheme";
            // 
            // L_FancyzonesShowZoneNumber
            // 
            this.L_FancyzonesShowZoneNumber.AutoSize = true;
            this.L_FancyzonesShowZoneNumber.Location = new System.Drawing.Point(824, 153);
            this.L_FancyzonesShowZoneNumber.Name = "L_FancyzonesShowZoneNumber";
            this.L_FancyzonesShowZoneNumber.Size = new System.Drawing.Size(182, 17);
            this.L_FancyzonesShowZoneNumber.TabIndex = 0;
            this.L_FancyzonesShowZoneNumber.Text = "FancyzonesShowZoneNumber";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(824, 201);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 17);
            this.label35.TabIndex = 0;
            this.label35.Text = "---";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(824, 249);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "---";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(824, 297);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 17);
            this.label37.TabIndex = 0;
            this.label37.Text = "---";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(824, 345);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(23, 17);
            this.label38.TabIndex = 0;
            this.label38.Text = "---";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(824, 393);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(23, 17);
            this.label39.TabIndex = 0;
            this.label39.Text = "---";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(824, 441);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 17);
            this.label40.TabIndex = 0;
            this.label40.Text = "---";
            // 
            // CB_FancyzonesNumberColor
            // 
            this.CB_FancyzonesNumberColor.FormattingEnabled = true;
            this.CB_FancyzonesNumberColor.Location = new System.Drawing.Point(824, 77);
            this.CB_FancyzonesNumberColor.Name = "CB_FancyzonesNumberColor";
            this.CB_FancyzonesNumberColor.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesNumberColor.TabIndex = 1;
            this.CB_FancyzonesNumberColor.Click += new System.EventHandler(this.CB_FancyzonesNumberColor_Click);
            // 
            // CB_FancyzonesBorderColor
            // 
            this.CB_FancyzonesBorderColor.FormattingEnabled = true;
            this.CB_FancyzonesBorderColor.Location = new System.Drawing.Point(824, 29);
            this.CB_FancyzonesBorderColor.Name = "CB_FancyzonesBorderColor";
            this.CB_FancyzonesBorderColor.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesBorderColor.TabIndex = 1;
            this.CB_FancyzonesBorderColor.Click += new System.EventHandler(this.CB_FancyzonesBorderColor_Click);
            // 
            // CB_FancyzonesSystemTheme
            // 
            this.CB_FancyzonesSystemTheme.FormattingEnabled = true;
            this.CB_FancyzonesSystemTheme.Location = new System.Drawing.Point(824, 125);
            this.CB_FancyzonesSystemTheme.Name = "CB_FancyzonesSystemTheme";
            this.CB_FancyzonesSystemTheme.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesSystemTheme.TabIndex = 1;
            // 
            // CB_FancyzonesShowZoneNumber
            // 
            this.CB_FancyzonesShowZoneNumber.FormattingEnabled = true;
            this.CB_FancyzonesShowZoneNumber.Location = new System.Drawing.Point(824, 173);
            this.CB_FancyzonesShowZoneNumber.Name = "CB_FancyzonesShowZoneNumber";
            this.CB_FancyzonesShowZoneNumber.Size = new System.Drawing.Size(400, 25);
            this.CB_FancyzonesShowZoneNumber.TabIndex = 1;
            // 
            // comboBox35
            // 
            this.comboBox35.FormattingEnabled = true;
            this.comboBox35.Location = new System.Drawing.Point(824, 221);
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.Size = new System.Drawing.Size(400, 25);
            this.comboBox35.TabIndex = 1;
            // 
            // comboBox36
            // 
            this.comboBox36.FormattingEnabled = true;
            this.comboBox36.Location = new System.Drawing.Point(824, 269);
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.Size = new System.Drawing.Size(400, 25);
            this.comboBox36.TabIndex = 1;
            // 
            // comboBox37
            // 
            this.comboBox37.FormattingEnabled = true;
            this.comboBox37.Location = new System.Drawing.Point(824, 317);
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.Size = new System.Drawing.Size(400, 25);
            this.comboBox37.TabIndex = 1;
            // 
            // comboBox38
            // 
            this.comboBox38.FormattingEnabled = true;
            this.comboBox38.Location = new System.Drawing.Point(824, 365);
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.Size = new System.Drawing.Size(400, 25);
            this.comboBox38.TabIndex = 1;
            // 
            // comboBox39
            // 
            this.comboBox39.FormattingEnabled = true;
            this.comboBox39.Location = new System.Drawing.Point(824, 413);
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.Size = new System.Drawing.Size(400, 25);
            this.comboBox39.TabIndex = 1;
            // 
            // comboBox40
            // 
            this.comboBox40.FormattingEnabled = true;
            this.comboBox40.Location = new System.Drawing.Point(824, 461);
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.Size = new System.Drawing.Size(400, 25);
            this.comboBox40.TabIndex = 1;
            // 
            // B_GetSetting
            // 
            this.B_GetSetting.Location = new System.Drawing.Point(12, 732);
            this.B_GetSetting.Name = "B_GetSetting";
            this.B_GetSetting.Size = new System.Drawing.Size(100, 23);
            this.B_GetSetting.TabIndex = 2;
            this.B_GetSetting.Text = "GetSetting";
            this.B_GetSetting.UseVisualStyleBackColor = true;
            this.B_GetSetting.Click += new System.EventHandler(this.B_GetSetting_Click);
            // 
            // B_SetSetting
            // 
            this.B_SetSetting.Location = new System.Drawing.Point(118, 732);
            this.B_SetSetting.Name = "B_SetSetting";
            this.B_SetSetting.Size = new System.Drawing.Size(100, 23);
            this.B_SetSetting.TabIndex = 2;
            this.B_SetSetting.Text = "SetSetting";
            this.B_SetSetting.UseVisualStyleBackColor = true;
            this.B_SetSetting.Click += new System.EventHandler(this.B_SetSetting_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(824, 489);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(23, 17);
            this.label41.TabIndex = 0;
            this.label41.Text = "---";
            // 
            // comboBox41
            // 
            this.comboBox41.FormattingEnabled = true;
            this.comboBox41.Location = new System.Drawing.Point(824, 509);
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Size = new System.Drawing.Size(400, 25);
            this.comboBox41.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(824, 537);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(23, 17);
            this.label42.TabIndex = 0;
            this.label42.Text = "---";
            // 
            // comboBox42
            // 
            this.comboBox42.FormattingEnabled = true;
            this.comboBox42.Location = new System.Drawing.Point(824, 557);
            this.comboBox42.Name = "comboBox42";
            this.comboBox42.Size = new System.Drawing.Size(400, 25);
            this.comboBox42.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(824, 585);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 17);
            this.label43.TabIndex = 0;
            this.label43.Text = "---";
            // 
            // comboBox43
            // 
            this.comboBox43.FormattingEnabled = true;
            this.comboBox43.Location = new System.Drawing.Point(824, 605);
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.Size = new System.Drawing.Size(400, 25);
            this.comboBox43.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(824, 633);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(23, 17);
            this.label44.TabIndex = 0;
            this.label44.Text = "---";
            // 
            // comboBox44
            // 
            this.comboBox44.FormattingEnabled = true;
            this.comboBox44.Location = new System.Drawing.Point(824, 653);
            this.comboBox44.Name = "comboBox44";
            this.comboBox44.Size = new System.Drawing.Size(400, 25);
            this.comboBox44.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(824, 681);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(23, 17);
            this.label45.TabIndex = 0;
            this.label45.Text = "---";
            // 
            // comboBox45
            // 
            this.comboBox45.FormattingEnabled = true;
            this.comboBox45.Location = new System.Drawing.Point(824, 701);
            this.comboBox45.Name = "comboBox45";
            this.comboBox45.Size = new System.Drawing.Size(400, 25);
            this.comboBox45.TabIndex = 1;
            // 
            // B_Default
            // 
            this.B_Default.Location = new System.Drawing.Point(224, 732);
            this.B_Default.Name = "B_Default";
            this.B_Default.Size = new System.Drawing.Size(100, 23);
            this.B_Default.TabIndex = 3;
            this.B_Default.Text = "Default";
            this.B_Default.UseVisualStyleBackColor = true;
            this.B_Default.Click += new System.EventHandler(this.B_Default_Click);
            // 
            // TB_FancyzonesExcludedApps
            // 
            this.TB_FancyzonesExcludedApps.Location = new System.Drawing.Point(418, 655);
            this.TB_FancyzonesExcludedApps.Multiline = true;
            this.TB_FancyzonesExcludedApps.Name = "TB_FancyzonesExcludedApps";
            this.TB_FancyzonesExcludedApps.Size = new System.Drawing.Size(400, 23);
            this.TB_FancyzonesExcludedApps.TabIndex = 4;
            this.TB_FancyzonesExcludedApps.Click += new System.EventHandler(this.TB_FancyzonesExcludedApps_Click);
            this.TB_FancyzonesExcludedApps.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_FancyzonesExcludedApps_KeyPress);
            // 
            // FormFancyZonesSettingEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1236, 767);
            this.Controls.Add(this.TB_FancyzonesExcludedApps);
            this.Controls.Add(this.B_Default);
            this.Controls.Add(this.B_SetSetting);
            this.Controls.Add(this.B_GetSetting);
            this.Controls.Add(this.comboBox45);
            this.Controls.Add(this.comboBox44);
            this.Controls.Add(this.comboBox43);
            this.Controls.Add(this.comboBox42);
            this.Controls.Add(this.comboBox41);
            this.Controls.Add(this.comboBox40);
            this.Controls.Add(this.CB_FancyzonesInActiveColor);
            this.Controls.Add(this.CB_FancyzonesHighlightOpacity);
            this.Controls.Add(this.comboBox39);
            this.Controls.Add(this.CB_FancyzonesZoneHighlightColor);
            this.Controls.Add(this.comboBox38);
            this.Controls.Add(this.CB_FancyzonesDisableRoundCornersOnSnap);
            this.Controls.Add(this.CB_FancyzonesSpanZonesAcrossMonitors);
            this.Controls.Add(this.comboBox37);
            this.Controls.Add(this.CB_FancyzonesAllowChildWindowSnap);
            this.Controls.Add(this.CB_FancyzonesShowOnAllMonitors);
            this.Controls.Add(this.comboBox36);
            this.Controls.Add(this.CB_FancyzonesAllowPopupWindowSnap);
            this.Controls.Add(this.CB_UseCursorposEditorStartupscreen);
            this.Controls.Add(this.comboBox35);
            this.Controls.Add(this.CB_FancyzonesMakeDraggedWindowTransparent);
            this.Controls.Add(this.CB_FancyzonesFlashZonesOnQuickSwitch);
            this.Controls.Add(this.CB_FancyzonesShowZoneNumber);
            this.Controls.Add(this.CB_FancyzonesPrevTabHotkey);
            this.Controls.Add(this.CB_FancyzonesQuickLayoutSwitch);
            this.Controls.Add(this.CB_FancyzonesSystemTheme);
            this.Controls.Add(this.CB_FancyzonesNextTabHotkey);
            this.Controls.Add(this.CB_FancyzonesRestoreSize);
            this.Controls.Add(this.CB_FancyzonesBorderColor);
            this.Controls.Add(this.CB_FancyzonesWindowSwitching);
            this.Controls.Add(this.CB_FancyzonesOpenWindowOnActiveMonitor);
            this.Controls.Add(this.CB_FancyzonesNumberColor);
            this.Controls.Add(this.CB_FancyzonesEditorHotkey);
            this.Controls.Add(this.CB_FancyzonesAppLastZoneMoveWindows);
            this.Controls.Add(this.CB_FancyzonesZoneSetChangeMoveWindows);
            this.Controls.Add(this.CB_FancyzonesDisplayChangeMoveWindows);
            this.Controls.Add(this.CB_FancyzonesOverlappingZonesAlgorithm);
            this.Controls.Add(this.CB_FancyzonesMoveWindowsBasedOnPosition);
            this.Controls.Add(this.CB_FancyzonesMoveWindowsAcrossMonitors);
            this.Controls.Add(this.CB_FancyzonesMouseSwitch);
            this.Controls.Add(this.CB_FancyzonesOverrideSnapHotkeys);
            this.Controls.Add(this.CB_FancyzonesShiftDrag);
            this.Controls.Add(this.CB_Name);
            this.Controls.Add(this.CB_Version);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.L_FancyzonesInActiveColor);
            this.Controls.Add(this.L_FancyzonesHighlightOpacity);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.L_FancyzonesExcludedApps);
            this.Controls.Add(this.L_FancyzonesZoneHighlightColor);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.L_FancyzonesDisableRoundCornersOnSnap);
            this.Controls.Add(this.L_FancyzonesSpanZonesAcrossMonitors);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.L_FancyzonesAllowChildWindowSnap);
            this.Controls.Add(this.L_FancyzonesShowOnAllMonitors);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.L_FancyzonesAllowPopupWindowSnap);
            this.Controls.Add(this.L_UseCursorposEditorStartupscreen);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.L_FancyzonesMakeDraggedWindowTransparent);
            this.Controls.Add(this.L_FancyzonesFlashZonesOnQuickSwitch);
            this.Controls.Add(this.L_FancyzonesShowZoneNumber);
            this.Controls.Add(this.L_FancyzonesPrevTabHotkey);
            this.Controls.Add(this.L_FancyzonesQuickLayoutSwitch);
            this.Controls.Add(this.L_FancyzonesSystemTheme);
            this.Controls.Add(this.L_FancyzonesNextTabHotkey);
            this.Controls.Add(this.L_FancyzonesRestoreSize);
            this.Controls.Add(this.L_FancyzonesNumberColor);
            this.Controls.Add(this.L_FancyzonesWindowSwitching);
            this.Controls.Add(this.L_FancyzonesOpenWindowOnActiveMonitor);
            this.Controls.Add(this.L_FancyzonesBorderColor);
            this.Controls.Add(this.L_FancyzonesEditorHotkey);
            this.Controls.Add(this.L_FancyzonesAppLastZoneMoveWindows);
            this.Controls.Add(this.L_FancyzonesZoneSetChangeMoveWindows);
            this.Controls.Add(this.L_FancyzonesDisplayChangeMoveWindows);
            this.Controls.Add(this.L_FancyzonesOverlappingZonesAlgorithm);
            this.Controls.Add(this.L_FancyzonesMoveWindowsBasedOnPosition);
            this.Controls.Add(this.L_FancyzonesMoveWindowsAcrossMonitors);
            this.Controls.Add(this.L_FancyzonesMouseSwitch);
            this.Controls.Add(this.L_FancyzonesOverrideSnapHotkeys);
            this.Controls.Add(this.L_FancyzonesShiftDrag);
            this.Controls.Add(this.L_Name);
            this.Controls.Add(this.L_Version);
            this.MaximumSize = new System.Drawing.Size(1252, 806);
            this.MinimumSize = new System.Drawing.Size(1252, 806);
            this.Name = "FormFancyZonesSettingEditor";
            this.Text = "FancyZones Setting Editor";
            this.Load += new System.EventHandler(this.FormFancyZonesSettingEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Version;
        private System.Windows.Forms.ComboBox CB_Version;
        private System.Windows.Forms.Label L_Name;
        private System.Windows.Forms.ComboBox CB_Name;
        private System.Windows.Forms.Label L_FancyzonesShiftDrag;
        private System.Windows.Forms.ComboBox CB_FancyzonesShiftDrag;
        private System.Windows.Forms.Label L_FancyzonesOverrideSnapHotkeys;
        private System.Windows.Forms.ComboBox CB_FancyzonesOverrideSnapHotkeys;
        private System.Windows.Forms.Label L_FancyzonesMouseSwitch;
        private System.Windows.Forms.ComboBox CB_FancyzonesMouseSwitch;
        private System.Windows.Forms.Label L_FancyzonesMoveWindowsAcrossMonitors;
        private System.Windows.Forms.ComboBox CB_FancyzonesMoveWindowsAcrossMonitors;
        private System.Windows.Forms.Label L_FancyzonesMoveWindowsBasedOnPosition;
        private System.Windows.Forms.ComboBox CB_FancyzonesMoveWindowsBasedOnPosition;
        private System.Windows.Forms.Label L_FancyzonesOverlappingZonesAlgorithm;
        private System.Windows.Forms.ComboBox CB_FancyzonesOverlappingZonesAlgorithm;
        private System.Windows.Forms.Label L_FancyzonesDisplayChangeMoveWindows;
        private System.Windows.Forms.ComboBox CB_FancyzonesDisplayChangeMoveWindows;
        private System.Windows.Forms.Label L_FancyzonesZoneSetChangeMoveWindows;
        private System.Windows.Forms.ComboBox CB_FancyzonesZoneSetChangeMoveWindows;
        private System.Windows.Forms.Label L_FancyzonesAppLastZoneMoveWindows;
        private System.Windows.Forms.ComboBox CB_FancyzonesAppLastZoneMoveWindows;
        private System.Windows.Forms.Label L_FancyzonesOpenWindowOnActiveMonitor;
        private System.Windows.Forms.ComboBox CB_FancyzonesOpenWindowOnActiveMonitor;
        private System.Windows.Forms.Label L_FancyzonesRestoreSize;
        private System.Windows.Forms.ComboBox CB_FancyzonesRestoreSize;
        private System.Windows.Forms.Label L_FancyzonesQuickLayoutSwitch;
        private System.Windows.Forms.ComboBox CB_FancyzonesQuickLayoutSwitch;
        private System.Windows.Forms.Label L_FancyzonesFlashZonesOnQuickSwitch;
        private System.Windows.Forms.ComboBox CB_FancyzonesFlashZonesOnQuickSwitch;
        private System.Windows.Forms.Label L_UseCursorposEditorStartupscreen;
        private System.Windows.Forms.ComboBox CB_UseCursorposEditorStartupscreen;
        private System.Windows.Forms.Label L_FancyzonesShowOnAllMonitors;
        private System.Windows.Forms.ComboBox CB_FancyzonesShowOnAllMonitors;
        private System.Windows.Forms.Label L_FancyzonesSpanZonesAcrossMonitors;
        private System.Windows.Forms.ComboBox CB_FancyzonesSpanZonesAcrossMonitors;
        private System.Windows.Forms.Label L_FancyzonesZoneHighlightColor;
        private System.Windows.Forms.ComboBox CB_FancyzonesZoneHighlightColor;
        private System.Windows.Forms.Label L_FancyzonesHighlightOpacity;
        private System.Windows.Forms.ComboBox CB_FancyzonesHighlightOpacity;
        private System.Windows.Forms.Label L_FancyzonesEditorHotkey;
        private System.Windows.Forms.Label L_FancyzonesWindowSwitching;
        private System.Windows.Forms.Label L_FancyzonesNextTabHotkey;
        private System.Windows.Forms.Label L_FancyzonesPrevTabHotkey;
        private System.Windows.Forms.Label L_FancyzonesMakeDraggedWindowTransparent;
        private System.Windows.Forms.Label L_FancyzonesAllowPopupWindowSnap;
        private System.Windows.Forms.Label L_FancyzonesAllowChildWindowSnap;
        private System.Windows.Forms.Label L_FancyzonesDisableRoundCornersOnSnap;
        private System.Windows.Forms.Label L_FancyzonesExcludedApps;
        private System.Windows.Forms.Label L_FancyzonesInActiveColor;
        private System.Windows.Forms.ComboBox CB_FancyzonesEditorHotkey;
        private System.Windows.Forms.ComboBox CB_FancyzonesWindowSwitching;
        private System.Windows.Forms.ComboBox CB_FancyzonesNextTabHotkey;
        private System.Windows.Forms.ComboBox CB_FancyzonesPrevTabHotkey;
        private System.Windows.Forms.ComboBox CB_FancyzonesMakeDraggedWindowTransparent;
        private System.Windows.Forms.ComboBox CB_FancyzonesAllowPopupWindowSnap;
        private System.Windows.Forms.ComboBox CB_FancyzonesAllowChildWindowSnap;
        private System.Windows.Forms.ComboBox CB_FancyzonesDisableRoundCornersOnSnap;
        private System.Windows.Forms.ComboBox CB_FancyzonesInActiveColor;
        private System.Windows.Forms.Label L_FancyzonesBorderColor;
        private System.Windows.Forms.Label L_FancyzonesNumberColor;
        private System.Windows.Forms.Label L_FancyzonesSystemTheme;
        private System.Windows.Forms.Label L_FancyzonesShowZoneNumber;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox CB_FancyzonesNumberColor;
        private System.Windows.Forms.ComboBox CB_FancyzonesBorderColor;
        private System.Windows.Forms.ComboBox CB_FancyzonesSystemTheme;
        private System.Windows.Forms.ComboBox CB_FancyzonesShowZoneNumber;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.ComboBox comboBox38;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.ComboBox comboBox40;
        private System.Windows.Forms.Button B_GetSetting;
        private System.Windows.Forms.Button B_SetSetting;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBox41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox comboBox42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboBox43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBox45;
        private System.Windows.Forms.Button B_Default;
        private System.Windows.Forms.TextBox TB_FancyzonesExcludedApps;
    }
}
