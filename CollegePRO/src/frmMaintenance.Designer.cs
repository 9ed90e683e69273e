namespace CollegePRO
{
    partial class frmMaintenance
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
            this.lblDB = new System.Windows.Forms.Label();
            this.chkBackup = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblFolder = new System.Windows.Forms.Label();
            this.lBackups = new System.Windows.Forms.ListBox();
            this.btnBackupNow = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDB
            // 
            this.lblDB.Location = new System.Drawing.Point(20, 15);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(440, 20);
            this.lblDB.TabIndex = 0;
            this.lblDB.Text = "lblDB";
            // 
            // chkBackup
            // 
            this.chkBackup.AutoSize = true;
            this.chkBackup.Location = new System.Drawing.Point(20, 45);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Size = new System.Drawing.Size(250, 17);
            this.chkBackup.TabIndex = 1;
            this.chkBackup.Text = "Backup the database every hour while running";
            this.chkBackup.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(360, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save Settings";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblFolder
            // 
            this.lblFolder.Location = new System.Drawing.Point(20, 80);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(440, 20);
            this.lblFolder.TabIndex = 3;
            this.lblFolder.Text = "lblFolder";
            // 
            // lBackups
            // 
            this.lBackups.FormattingEnabled = true;
            this.lBackups.Location = new System.Drawing.Point(20, 105);
            this.lBackups.Name = "lBackups";
            this.lBackups.Size = new System.Drawing.Size(440, 160);
            this.lBackups.TabIndex = 4;
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Location = new System.Drawing.Point(20, 275);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new System.Drawing.Size(100, 28);
            this.btnBackupNow.TabIndex = 5;
            this.btnBackupNow.Text = "Backup Now";
            this.btnBackupNow.UseVisualStyleBackColor = true;
            this.btnBackupNow.Click += new System.EventHandler(this.btnBackupNow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(385, 275);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 318);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBackupNow);
            this.Controls.Add(this.lBackups);
            this.Controls.Add(this.lblFolder);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkBackup);
            this.Controls.Add(this.lblDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Maintenance Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.CheckBox chkBackup;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.ListBox lBackups;
        private System.Windows.Forms.Button btnBackupNow;
        private System.Windows.Forms.Button btnClose;
    }
}
