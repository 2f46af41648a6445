namespace FancyZonesLauncher
{
    partial class FormFancyZonesExcludedApps
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox TB_FancyZonesExcludedApps;
        private System.Windows.Forms.Button B_OK;
        private System.Windows.Forms.Button B_Cancel;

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
            this.TB_FancyZonesExcludedApps = new System.Windows.Forms.TextBox();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TB_FancyZonesExcludedApps
            // 
            this.TB_FancyZonesExcludedApps.AcceptsReturn = true;
            this.TB_FancyZonesExcludedApps.Location = new System.Drawing.Point(12, 12);
            this.TB_FancyZonesExcludedApps.Multiline = true;
            this.TB_FancyZonesExcludedApps.Name = "TB_FancyZonesExcludedApps";
            this.TB_FancyZonesExcludedApps.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TB_FancyZonesExcludedApps.Size = new System.Drawing.Size(396, 240);
            this.TB_FancyZonesExcludedApps.TabIndex = 0;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(222, 264);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(90, 23);
            this.B_OK.TabIndex = 1;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(318, 264);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(90, 23);
            this.B_Cancel.TabIndex = 2;
            this.B_Cancel.Text = "Cancel";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // FormFancyZonesExcludedApps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.B_Cancel;
            this.ClientSize = new System.Drawing.Size(420, 299);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.TB_FancyZonesExcludedApps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFancyZonesExcludedApps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FancyZones Excluded Apps";
            this.Load += new System.EventHandler(this.FormFancyZonesExcludedApps_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
