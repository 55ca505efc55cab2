namespace TortaTor
{
    partial class frmFirstLaunch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstLaunch));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.picVelvitec_S = new System.Windows.Forms.PictureBox();
            this.btnStartUse = new System.Windows.Forms.Button();
            this.lnkVelvitecHome = new System.Windows.Forms.LinkLabel();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblHeader_Thanks = new System.Windows.Forms.Label();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVelvitec_S)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.picVelvitec_S);
            this.grpMain.Controls.Add(this.btnStartUse);
            this.grpMain.Controls.Add(this.lnkVelvitecHome);
            this.grpMain.Controls.Add(this.lblDesc);
            this.grpMain.Controls.Add(this.lblHeader_Thanks);
            this.grpMain.Location = new System.Drawing.Point(8, 8);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(480, 128);
            this.grpMain.TabIndex = 1;
            this.grpMain.TabStop = false;
            // 
            // picVelvitec_S
            // 
            this.picVelvitec_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVelvitec_S.Image = global::TortaTor.Properties.Resources.velvitec_s;
            this.picVelvitec_S.Location = new System.Drawing.Point(432, 24);
            this.picVelvitec_S.Name = "picVelvitec_S";
            this.picVelvitec_S.Size = new System.Drawing.Size(32, 48);
            this.picVelvitec_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVelvitec_S.TabIndex = 4;
            this.picVelvitec_S.TabStop = false;
            // 
            // btnStartUse
            // 
            this.btnStartUse.Location = new System.Drawing.Point(376, 80);
            this.btnStartUse.Name = "btnStartUse";
            this.btnStartUse.Size = new System.Drawing.Size(96, 32);
            this.btnStartUse.TabIndex = 3;
            this.btnStartUse.Text = "OK";
            this.btnStartUse.UseVisualStyleBackColor = true;
            this.btnStartUse.Click += new System.EventHandler(this.btnStartUse_Click);
            // 
            // lnkVelvitecHome
            // 
            this.lnkVelvitecHome.AutoSize = true;
            this.lnkVelvitecHome.Location = new System.Drawing.Point(8, 104);
            this.lnkVelvitecHome.Name = "lnkVelvitecHome";
            this.lnkVelvitecHome.Size = new System.Drawing.Size(27, 13);
            this.lnkVelvitecHome.TabIndex = 2;
            this.lnkVelvitecHome.TabStop = true;
            this.lnkVelvitecHome.Text = "null";
            this.lnkVelvitecHome.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkVelvitecHome_LinkClicked);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(8, 40);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(301, 52);
            this.lblDesc.TabIndex = 1;
            this.lblDesc.Text = "The TortaTor is developed by the non-profit \r\nVelvitec Enterprises gro" +
                "up.\r\n\r\nVisit us on the web!";
            // 
            // lblHeader_Thanks
            // 
            this.lblHeader_Thanks.AutoSize = true;
            this.lblHeader_Thanks.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_Thanks.Location = new System.Drawing.Point(8, 17);
            this.lblHeader_Thanks.Name = "lblHeader_Thanks";
            this.lblHeader_Thanks.Size = new System.Drawing.Size(206, 14);
            this.lblHeader_Thanks.TabIndex = 0;
            this.lblHeader_Thanks.Text = "Thank you for choosing Velvitec!";
            // 
            // frmFirstLaunch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 144);
            this.ControlBox = false;
            this.Controls.Add(this.grpMain);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFirstLaunch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome to the TortaTor!";
            this.Load += new System.EventHandler(this.frmFirstLaunch_Load);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVelvitec_S)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.PictureBox picVelvitec_S;
        private System.Windows.Forms.Button btnStartUse;
        private System.Windows.Forms.LinkLabel lnkVelvitecHome;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblHeader_Thanks;
    }
}
