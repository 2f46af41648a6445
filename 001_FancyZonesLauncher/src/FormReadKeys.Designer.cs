namespace FancyZonesLauncher
{
    partial class FormReadKeys
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label L_Keys;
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
            this.L_Keys = new System.Windows.Forms.Label();
            this.B_OK = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // L_Keys
            // 
            this.L_Keys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.L_Keys.Location = new System.Drawing.Point(12, 12);
            this.L_Keys.Name = "L_Keys";
            this.L_Keys.Size = new System.Drawing.Size(296, 40);
            this.L_Keys.TabIndex = 0;
            this.L_Keys.Text = "Press a hotkey";
            this.L_Keys.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // B_OK
            // 
            this.B_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.B_OK.Location = new System.Drawing.Point(122, 64);
            this.B_OK.Name = "B_OK";
            this.B_OK.Size = new System.Drawing.Size(90, 23);
            this.B_OK.TabIndex = 1;
            this.B_OK.Text = "OK";
            this.B_OK.UseVisualStyleBackColor = true;
            // 
            // B_Cancel
            // 
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Location = new System.Drawing.Point(218, 64);
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.Size = new System.Drawing.Size(90, 23);
            this.B_Cancel.TabIndex = 2;
            this.B_Cancel.Text = "Cancel";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // FormReadKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 99);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_OK);
            this.Controls.Add(this.L_Keys);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReadKeys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Press a hotkey";
            this.Load += new System.EventHandler(this.FormReadKeys_Load);
            this.VisibleChanged += new System.EventHandler(this.FormReadKeys_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormReadKeys_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormReadKeys_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
