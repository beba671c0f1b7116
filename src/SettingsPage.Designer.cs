namespace ThinkGreen
{
    partial class SettingsPage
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

        private void InitializeComponent()
        {
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.txtConfirmationText = new System.Windows.Forms.TextBox();
            this.lblConfirmationText = new System.Windows.Forms.Label();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.txtConfirmationText);
            this.grpSettings.Controls.Add(this.lblConfirmationText);
            this.grpSettings.Controls.Add(this.chkEnabled);
            this.grpSettings.Location = new System.Drawing.Point(15, 4);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(468, 331);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // txtConfirmationText
            // 
            this.txtConfirmationText.Location = new System.Drawing.Point(19, 74);
            this.txtConfirmationText.MaxLength = 1000;
            this.txtConfirmationText.Multiline = true;
            this.txtConfirmationText.Name = "txtConfirmationText";
            this.txtConfirmationText.Size = new System.Drawing.Size(360, 199);
            this.txtConfirmationText.TabIndex = 2;
            this.txtConfirmationText.TextChanged += new System.EventHandler(this.txtConfirmationText_TextChanged);
            // 
            // lblConfirmationText
            // 
            this.lblConfirmationText.AutoSize = true;
            this.lblConfirmationText.Location = new System.Drawing.Point(16, 57);
            this.lblConfirmationText.Name = "lblConfirmationText";
            this.lblConfirmationText.Size = new System.Drawing.Size(92, 13);
            this.lblConfirmationText.TabIndex = 1;
            this.lblConfirmationText.Text = "Confirmation Text:";
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Location = new System.Drawing.Point(16, 33);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(222, 17);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Enable prompting the user before printing.";
            this.chkEnabled.UseVisualStyleBackColor = true;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // SettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSettings);
            this.Name = "SettingsPage";
            this.Size = new System.Drawing.Size(500, 350);
            this.Load += new System.EventHandler(this.SettingsPage_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.TextBox txtConfirmationText;
        private System.Windows.Forms.Label lblConfirmationText;
        private System.Windows.Forms.CheckBox chkEnabled;
    }
}
