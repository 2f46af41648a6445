namespace FancyZonesLauncher
{
    partial class FormFancyZonesLauncher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox TB_Log;
        private System.Windows.Forms.Button B_FancyZones;
        private System.Windows.Forms.Button B_FancyZonesEditor;
        private System.Windows.Forms.Button B_GetName;
        private System.Windows.Forms.Button B_GetConfig;
        private System.Windows.Forms.Button B_SetConfig;
        private System.Windows.Forms.Button B_CallCustomAction;
        private System.Windows.Forms.Button B_Enable;
        private System.Windows.Forms.Button B_Dsiable;
        private System.Windows.Forms.Button B_IsEnabled;
        private System.Windows.Forms.Button B_Destory;
        private System.Windows.Forms.Button B_SendSettingsTelemetry;
        private System.Windows.Forms.Button B_NewFancyZonesModuleInterface;
        private System.Windows.Forms.TextBox TB_Parameter;
        private System.Windows.Forms.Button B_GetSetting;
        private System.Windows.Forms.Button B_SetSetting;
        private System.Windows.Forms.Button B_OpenSettingEditor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TB_Log = new System.Windows.Forms.TextBox();
            this.B_FancyZones = new System.Windows.Forms.Button();
            this.B_FancyZonesEditor = new System.Windows.Forms.Button();
            this.B_GetName = new System.Windows.Forms.Button();
            this.B_GetConfig = new System.Windows.Forms.Button();
            this.B_SetConfig = new System.Windows.Forms.Button();
            this.B_CallCustomAction = new System.Windows.Forms.Button();
            this.B_Enable = new System.Windows.Forms.Button();
            this.B_Dsiable = new System.Windows.Forms.Button();
            this.B_IsEnabled = new System.Windows.Forms.Button();
            this.B_Destory = new System.Windows.Forms.Button();
            this.B_SendSettingsTelemetry = new System.Windows.Forms.Button();
            this.B_NewFancyZonesModuleInterface = new System.Windows.Forms.Button();
            this.TB_Parameter = new System.Windows.Forms.TextBox();
            this.B_GetSetting = new System.Windows.Forms.Button();
            this.B_SetSetting = new System.Windows.Forms.Button();
            this.B_OpenSettingEditor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TB_Log
            // 
            this.TB_Log.Location = new System.Drawing.Point(12, 12);
            this.TB_Log.Multiline = true;
            this.TB_Log.Name = "TB_Log";
            this.TB_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Log.Size = new System.Drawing.Size(560, 450);
            this.TB_Log.TabIndex = 0;
            // 
            // B_FancyZones
            // 
            this.B_FancyZones.Location = new System.Drawing.Point(12, 468);
            this.B_FancyZones.Name = "B_FancyZones";
            this.B_FancyZones.Size = new System.Drawing.Size(277, 23);
            this.B_FancyZones.TabIndex = 1;
            this.B_FancyZones.Text = "Open FancyZones";
            this.B_FancyZones.UseVisualStyleBackColor = true;
            this.B_FancyZones.Click += new System.EventHandler(this.B_FancyZones_Click);
            // 
            // B_FancyZonesEditor
            // 
            this.B_FancyZonesEditor.Location = new System.Drawing.Point(295, 468);
            this.B_FancyZonesEditor.Name = "B_FancyZonesEditor";
            this.B_FancyZonesEditor.Size = new System.Drawing.Size(277, 23);
            this.B_FancyZonesEditor.TabIndex = 1;
            this.B_FancyZonesEditor.Text = "Open FancyZones Editor";
            this.B_FancyZonesEditor.UseVisualStyleBackColor = true;
            this.B_FancyZonesEditor.Click += new System.EventHandler(this.B_FancyZonesEditor_Click);
            // 
            // B_GetName
            // 
            this.B_GetName.Location = new System.Drawing.Point(12, 497);
            this.B_GetName.Name = "B_GetName";
            this.B_GetName.Size = new System.Drawing.Size(71, 23);
            this.B_GetName.TabIndex = 2;
            this.B_GetName.Text = "GetName";
            this.B_GetName.UseVisualStyleBackColor = true;
            this.B_GetName.Click += new System.EventHandler(this.B_GetName_Click);
            // 
            // B_GetConfig
            // 
            this.B_GetConfig.Location = new System.Drawing.Point(89, 497);
            this.B_GetConfig.Name = "B_GetConfig";
            this.B_GetConfig.Size = new System.Drawing.Size(74, 23);
            this.B_GetConfig.TabIndex = 2;
            this.B_GetConfig.Text = "GetConfig";
            this.B_GetConfig.UseVisualStyleBackColor = true;
            this.B_GetConfig.Click += new System.EventHandler(this.B_GetConfig_Click);
            // 
            // B_SetConfig
            // 
            this.B_SetConfig.Location = new System.Drawing.Point(169, 497);
            this.B_SetConfig.Name = "B_SetConfig";
            this.B_SetConfig.Size = new System.Drawing.Size(72, 23);
            this.B_SetConfig.TabIndex = 2;
            this.B_SetConfig.Text = "SetConfig";
            this.B_SetConfig.UseVisualStyleBackColor = true;
            this.B_SetConfig.Click += new System.EventHandler(this.B_SetConfig_Click);
            // 
            // B_CallCustomAction
            // 
            this.B_CallCustomAction.Location = new System.Drawing.Point(247, 497);
            this.B_CallCustomAction.Name = "B_CallCustomAction";
            this.B_CallCustomAction.Size = new System.Drawing.Size(117, 23);
            this.B_CallCustomAction.TabIndex = 2;
            this.B_CallCustomAction.Text = "CallCustomAction";
            this.B_CallCustomAction.UseVisualStyleBackColor = true;
            this.B_CallCustomAction.Click += new System.EventHandler(this.B_CallCustomAction_Click);
            // 
            // B_Enable
            // 
            this.B_Enable.Location = new System.Drawing.Point(370, 497);
            this.B_Enable.Name = "B_Enable";
            this.B_Enable.Size = new System.Drawing.Size(57, 23);
            this.B_Enable.TabIndex = 2;
            this.B_Enable.Text = "Enable";
            this.B_Enable.UseVisualStyleBackColor = true;
            this.B_Enable.Click += new System.EventHandler(this.B_Enable_Click);
            // 
            // B_Dsiable
            // 
            this.B_Dsiable.Location = new System.Drawing.Point(433, 497);
            this.B_Dsiable.Name = "B_Dsiable";
            this.B_Dsiable.Size = new System.Drawing.Size(60, 23);
            this.B_Dsiable.TabIndex = 2;
            this.B_Dsiable.Text = "Disable";
            this.B_Dsiable.UseVisualStyleBackColor = true;
            this.B_Dsiable.Click += new System.EventHandler(this.B_Dsiable_Click);
            // 
            // B_IsEnabled
            // 
            this.B_IsEnabled.Location = new System.Drawing.Point(499, 497);
            this.B_IsEnabled.Name = "B_IsEnabled";
            this.B_IsEnabled.Size = new System.Drawing.Size(73, 23);
            this.B_IsEnabled.TabIndex = 2;
            this.B_IsEnabled.Text = "IsEnabled";
            this.B_IsEnabled.UseVisualStyleBackColor = true;
            this.B_IsEnabled.Click += new System.EventHandler(this.B_IsEnabled_Click);
            // 
            // B_Destory
            // 
            this.B_Destory.Location = new System.Drawing.Point(12, 526);
            this.B_Destory.Name = "B_Destory";
            this.B_Destory.Size = new System.Drawing.Size(107, 23);
            this.B_Destory.TabIndex = 3;
            this.B_Destory.Text = "Destory";
            this.B_Destory.UseVisualStyleBackColor = true;
            this.B_Destory.Click += new System.EventHandler(this.B_Destory_Click);
            // 
            // B_SendSettingsTelemetry
            // 
            this.B_SendSettingsTelemetry.Location = new System.Drawing.Point(125, 526);
            this.B_SendSettingsTelemetry.Name = "B_SendSettingsTelemetry";
            this.B_SendSettingsTelemetry.Size = new System.Drawing.Size(196, 23);
            this.B_SendSettingsTelemetry.TabIndex = 4;
            this.B_SendSettingsTelemetry.Text = "SendSettingsTelemetry";
            this.B_SendSettingsTelemetry.UseVisualStyleBackColor = true;
            this.B_SendSettingsTelemetry.Click += new System.EventHandler(this.B_SendSettingsTelemetry_Click);
            // 
            // B_NewFancyZonesModuleInterface
            // 
            this.B_NewFancyZonesModuleInterface.Location = new System.Drawing.Point(327, 526);
            this.B_NewFancyZonesModuleInterface.Name = "B_NewFancyZonesModuleInterface";
            this.B_NewFancyZonesModuleInterface.Size = new System.Drawing.Size(245, 23);
            this.B_NewFancyZonesModuleInterface.TabIndex = 5;
            this.B_NewFancyZonesModuleInterface.Text = "NewFancyZonesModuleInterface";
            this.B_NewFancyZonesModuleInterface.UseVisualStyleBackColor = true;
            this.B_NewFancyZonesModuleInterface.Click += new System.EventHandler(this.B_NewFancyZonesModuleInterface_Click);
            // 
            // TB_Parameter
            // 
            this.TB_Parameter.Location = new System.Drawing.Point(578, 12);
            this.TB_Parameter.Multiline = true;
            this.TB_Parameter.Name = "TB_Parameter";
            this.TB_Parameter.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_Parameter.Size = new System.Drawing.Size(594, 450);
            this.TB_Parameter.TabIndex = 6;
            // 
            // B_GetSetting
            // 
            this.B_GetSetting.Location = new System.Drawing.Point(578, 468);
            this.B_GetSetting.Name = "B_GetSetting";
            this.B_GetSetting.Size = new System.Drawing.Size(127, 23);
            this.B_GetSetting.TabIndex = 7;
            this.B_GetSetting.Text = "GetSetting";
            this.B_GetSetting.UseVisualStyleBackColor = true;
            this.B_GetSetting.Click += new System.EventHandler(this.B_GetSetting_Click);
            // 
            // B_SetSetting
            // 
            this.B_SetSetting.Location = new System.Drawing.Point(711, 468);
            this.B_SetSetting.Name = "B_SetSetting";
            this.B_SetSetting.Size = new System.Drawing.Size(119, 23);
            this.B_SetSetting.TabIndex = 8;
            this.B_SetSetting.Text = "SetSetting";
            this.B_SetSetting.UseVisualStyleBackColor = true;
            this.B_SetSetting.Click += new System.EventHandler(this.B_SetSetting_Click);
            // 
            // B_OpenSettingEditor
            // 
            this.B_OpenSettingEditor.Location = new System.Drawing.Point(836, 468);
            this.B_OpenSettingEditor.Name = "B_OpenSettingEditor";
            this.B_OpenSettingEditor.Size = new System.Drawing.Size(193, 23);
            this.B_OpenSettingEditor.TabIndex = 9;
            this.B_OpenSettingEditor.Text = "Open Setting Editor";
            this.B_OpenSettingEditor.UseVisualStyleBackColor = true;
            this.B_OpenSettingEditor.Click += new System.EventHandler(this.B_OpenSettingEditor_Click);
            // 
            // FormFancyZonesLauncher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.B_OpenSettingEditor);
            this.Controls.Add(this.B_SetSetting);
            this.Controls.Add(this.B_GetSetting);
            this.Controls.Add(this.TB_Parameter);
            this.Controls.Add(this.B_NewFancyZonesModuleInterface);
            this.Controls.Add(this.B_SendSettingsTelemetry);
            this.Controls.Add(this.B_Destory);
            this.Controls.Add(this.B_IsEnabled);
            this.Controls.Add(this.B_Dsiable);
            this.Controls.Add(this.B_Enable);
            this.Controls.Add(this.B_CallCustomAction);
            this.Controls.Add(this.B_SetConfig);
            this.Controls.Add(this.B_GetConfig);
            this.Controls.Add(this.B_GetName);
            this.Controls.Add(this.B_FancyZonesEditor);
            this.Controls.Add(this.B_FancyZones);
            this.Controls.Add(this.TB_Log);
            this.MaximumSize = new System.Drawing.Size(1200, 600);
            this.MinimumSize = new System.Drawing.Size(1200, 600);
            this.Name = "FormFancyZonesLauncher";
            this.Text = "FancyZonesLauncher";
            this.Load += new System.EventHandler(this.FormFancyZonesLauncher_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
