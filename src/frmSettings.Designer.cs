namespace TortaTor
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.grpSettings_lblChopRateValue = new System.Windows.Forms.Label();
            this.grpSettings_lblChopRate = new System.Windows.Forms.Label();
            this.grpSettings_sldChopRate = new System.Windows.Forms.TrackBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings_sldChopRate)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.grpSettings_lblChopRateValue);
            this.grpSettings.Controls.Add(this.grpSettings_lblChopRate);
            this.grpSettings.Controls.Add(this.grpSettings_sldChopRate);
            this.grpSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSettings.Location = new System.Drawing.Point(8, 8);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(320, 104);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // grpSettings_lblChopRateValue
            // 
            this.grpSettings_lblChopRateValue.AutoSize = true;
            this.grpSettings_lblChopRateValue.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSettings_lblChopRateValue.Location = new System.Drawing.Point(264, 56);
            this.grpSettings_lblChopRateValue.Name = "grpSettings_lblChopRateValue";
            this.grpSettings_lblChopRateValue.Size = new System.Drawing.Size(23, 25);
            this.grpSettings_lblChopRateValue.TabIndex = 2;
            this.grpSettings_lblChopRateValue.Text = "1";
            // 
            // grpSettings_lblChopRate
            // 
            this.grpSettings_lblChopRate.AutoSize = true;
            this.grpSettings_lblChopRate.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSettings_lblChopRate.Location = new System.Drawing.Point(8, 32);
            this.grpSettings_lblChopRate.Name = "grpSettings_lblChopRate";
            this.grpSettings_lblChopRate.Size = new System.Drawing.Size(185, 13);
            this.grpSettings_lblChopRate.TabIndex = 1;
            this.grpSettings_lblChopRate.Text = "Number of re-shreds before delete";
            // 
            // grpSettings_sldChopRate
            // 
            this.grpSettings_sldChopRate.Location = new System.Drawing.Point(8, 48);
            this.grpSettings_sldChopRate.Maximum = 25;
            this.grpSettings_sldChopRate.Minimum = 1;
            this.grpSettings_sldChopRate.Name = "grpSettings_sldChopRate";
            this.grpSettings_sldChopRate.Size = new System.Drawing.Size(232, 45);
            this.grpSettings_sldChopRate.TabIndex = 0;
            this.grpSettings_sldChopRate.Value = 1;
            this.grpSettings_sldChopRate.Scroll += new System.EventHandler(this.grpSettings_sldChopRate_Scroll);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TortaTor.Properties.Resources.silk_ActionCancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(160, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::TortaTor.Properties.Resources.silk_ActionOK;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(248, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(340, 149);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpSettings);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TortaTor - Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings_sldChopRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label grpSettings_lblChopRate;
        private System.Windows.Forms.TrackBar grpSettings_sldChopRate;
        private System.Windows.Forms.Label grpSettings_lblChopRateValue;
    }
}
