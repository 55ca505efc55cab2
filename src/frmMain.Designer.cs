namespace TortaTor
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.stripMain = new System.Windows.Forms.ToolStrip();
            this.stripMain_btnAddItem = new System.Windows.Forms.ToolStripButton();
            this.stripMain_Sep01 = new System.Windows.Forms.ToolStripSeparator();
            this.stripMain_btnClearItems = new System.Windows.Forms.ToolStripButton();
            this.stripMain_Sep02 = new System.Windows.Forms.ToolStripSeparator();
            this.stripMain_lnkVelvitec = new System.Windows.Forms.ToolStripLabel();
            this.stripMain_Sep03 = new System.Windows.Forms.ToolStripSeparator();
            this.stripMain_btnStartShred = new System.Windows.Forms.ToolStripButton();
            this.stripMain_btnSettings = new System.Windows.Forms.ToolStripButton();
            this.stripStatus = new System.Windows.Forms.StatusStrip();
            this.stripStatus_lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lsvMain = new System.Windows.Forms.ListView();
            this.lsvMain_clmFileName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lsvMain_clmFileSize = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.dlgAddFile = new System.Windows.Forms.OpenFileDialog();
            this.stripMain.SuspendLayout();
            this.stripStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // stripMain
            // 
            this.stripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripMain_btnAddItem,
            this.stripMain_Sep01,
            this.stripMain_btnClearItems,
            this.stripMain_Sep02,
            this.stripMain_lnkVelvitec,
            this.stripMain_Sep03,
            this.stripMain_btnStartShred,
            this.stripMain_btnSettings});
            this.stripMain.Location = new System.Drawing.Point(0, 0);
            this.stripMain.Name = "stripMain";
            this.stripMain.Size = new System.Drawing.Size(360, 25);
            this.stripMain.TabIndex = 0;
            this.stripMain.Text = "Tool Strip";
            // 
            // stripMain_btnAddItem
            // 
            this.stripMain_btnAddItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnAddItem.Image = global::TortaTor.Properties.Resources.silk_AddItem;
            this.stripMain_btnAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnAddItem.Name = "stripMain_btnAddItem";
            this.stripMain_btnAddItem.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnAddItem.Text = "Add Items";
            this.stripMain_btnAddItem.Click += new System.EventHandler(this.stripMain_btnAddItem_Click);
            // 
            // stripMain_Sep01
            // 
            this.stripMain_Sep01.Name = "stripMain_Sep01";
            this.stripMain_Sep01.Size = new System.Drawing.Size(6, 25);
            // 
            // stripMain_btnClearItems
            // 
            this.stripMain_btnClearItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnClearItems.Enabled = false;
            this.stripMain_btnClearItems.Image = global::TortaTor.Properties.Resources.silk_ClearItems;
            this.stripMain_btnClearItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnClearItems.Name = "stripMain_btnClearItems";
            this.stripMain_btnClearItems.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnClearItems.Text = "Clear Items";
            this.stripMain_btnClearItems.Click += new System.EventHandler(this.stripMain_btnClearItems_Click);
            // 
            // stripMain_Sep02
            // 
            this.stripMain_Sep02.Name = "stripMain_Sep02";
            this.stripMain_Sep02.Size = new System.Drawing.Size(6, 25);
            // 
            // stripMain_lnkVelvitec
            // 
            this.stripMain_lnkVelvitec.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.stripMain_lnkVelvitec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stripMain_lnkVelvitec.IsLink = true;
            this.stripMain_lnkVelvitec.Name = "stripMain_lnkVelvitec";
            this.stripMain_lnkVelvitec.Size = new System.Drawing.Size(107, 22);
            this.stripMain_lnkVelvitec.Text = "www.shredder-project.example";
            this.stripMain_lnkVelvitec.Click += new System.EventHandler(this.stripMain_lnkVelvitec_Click);
            // 
            // stripMain_Sep03
            // 
            this.stripMain_Sep03.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.stripMain_Sep03.Name = "stripMain_Sep03";
            this.stripMain_Sep03.Size = new System.Drawing.Size(6, 25);
            // 
            // stripMain_btnStartShred
            // 
            this.stripMain_btnStartShred.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.stripMain_btnStartShred.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnStartShred.Enabled = false;
            this.stripMain_btnStartShred.Image = global::TortaTor.Properties.Resources.silk_StartShred;
            this.stripMain_btnStartShred.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnStartShred.Name = "stripMain_btnStartShred";
            this.stripMain_btnStartShred.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnStartShred.Text = "Start Shred";
            this.stripMain_btnStartShred.Click += new System.EventHandler(this.stripMain_btnStartShred_Click);
            // 
            // stripMain_btnSettings
            // 
            this.stripMain_btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stripMain_btnSettings.Image = global::TortaTor.Properties.Resources.silk_SettingsDialog;
            this.stripMain_btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stripMain_btnSettings.Name = "stripMain_btnSettings";
            this.stripMain_btnSettings.Size = new System.Drawing.Size(23, 22);
            this.stripMain_btnSettings.Text = "Settings";
            this.stripMain_btnSettings.Click += new System.EventHandler(this.stripMain_btnSettings_Click);
            // 
            // stripStatus
            // 
            this.stripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stripStatus_lblStatus});
            this.stripStatus.Location = new System.Drawing.Point(0, 239);
            this.stripStatus.Name = "stripStatus";
            this.stripStatus.Size = new System.Drawing.Size(360, 22);
            this.stripStatus.TabIndex = 1;
            this.stripStatus.Text = "statusStrip1";
            // 
            // stripStatus_lblStatus
            // 
            this.stripStatus_lblStatus.Name = "stripStatus_lblStatus";
            this.stripStatus_lblStatus.Size = new System.Drawing.Size(39, 17);
            this.stripStatus_lblStatus.Text = "Ready";
            // 
            // lsvMain
            // 
            this.lsvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lsvMain_clmFileName,
            this.lsvMain_clmFileSize});
            this.lsvMain.FullRowSelect = true;
            this.lsvMain.GridLines = true;
            this.lsvMain.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvMain.Location = new System.Drawing.Point(0, 32);
            this.lsvMain.Name = "lsvMain";
            this.lsvMain.Size = new System.Drawing.Size(360, 208);
            this.lsvMain.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lsvMain.TabIndex = 2;
            this.lsvMain.UseCompatibleStateImageBehavior = false;
            this.lsvMain.View = System.Windows.Forms.View.Details;
            // 
            // lsvMain_clmFileName
            // 
            this.lsvMain_clmFileName.Text = "File";
            this.lsvMain_clmFileName.Width = 236;
            // 
            // lsvMain_clmFileSize
            // 
            this.lsvMain_clmFileSize.Text = "Size";
            this.lsvMain_clmFileSize.Width = 120;
            // 
            // dlgAddFile
            // 
            this.dlgAddFile.Title = "Add Files";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 261);
            this.Controls.Add(this.lsvMain);
            this.Controls.Add(this.stripStatus);
            this.Controls.Add(this.stripMain);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TortaTor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.stripMain.ResumeLayout(false);
            this.stripMain.PerformLayout();
            this.stripStatus.ResumeLayout(false);
            this.stripStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip stripMain;
        private System.Windows.Forms.ToolStripButton stripMain_btnAddItem;
        private System.Windows.Forms.ToolStripSeparator stripMain_Sep01;
        private System.Windows.Forms.ToolStripButton stripMain_btnClearItems;
        private System.Windows.Forms.ToolStripSeparator stripMain_Sep02;
        private System.Windows.Forms.StatusStrip stripStatus;
        private System.Windows.Forms.ToolStripStatusLabel stripStatus_lblStatus;
        private System.Windows.Forms.ToolStripLabel stripMain_lnkVelvitec;
        private System.Windows.Forms.ListView lsvMain;
        private System.Windows.Forms.ColumnHeader lsvMain_clmFileName;
        private System.Windows.Forms.ColumnHeader lsvMain_clmFileSize;
        private System.Windows.Forms.OpenFileDialog dlgAddFile;
        private System.Windows.Forms.ToolStripButton stripMain_btnStartShred;
        private System.Windows.Forms.ToolStripSeparator stripMain_Sep03;
        private System.Windows.Forms.ToolStripButton stripMain_btnSettings;
    }
}
