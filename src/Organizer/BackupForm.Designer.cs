namespace Organizer
{
    partial class BackupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.backupLbl = new System.Windows.Forms.Label();
            this.backupFolderTxtBox = new System.Windows.Forms.TextBox();
            this.browseBackupFolderBtn = new System.Windows.Forms.Button();
            this.backupBtn = new System.Windows.Forms.Button();
            this.restoreLbl = new System.Windows.Forms.Label();
            this.restoreFileTxtBox = new System.Windows.Forms.TextBox();
            this.browseRestoreFileBtn = new System.Windows.Forms.Button();
            this.restoreBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // backupLbl
            // 
            this.backupLbl.Location = new System.Drawing.Point(12, 9);
            this.backupLbl.Name = "backupLbl";
            this.backupLbl.Size = new System.Drawing.Size(440, 20);
            this.backupLbl.TabIndex = 0;
            this.backupLbl.Text = "Φάκελος για το αντίγραφο ασφαλείας της βάσης δεδομένων:";
            // 
            // backupFolderTxtBox
            // 
            this.backupFolderTxtBox.Location = new System.Drawing.Point(12, 32);
            this.backupFolderTxtBox.Name = "backupFolderTxtBox";
            this.backupFolderTxtBox.Size = new System.Drawing.Size(350, 23);
            this.backupFolderTxtBox.TabIndex = 1;
            // 
            // browseBackupFolderBtn
            // 
            this.browseBackupFolderBtn.Location = new System.Drawing.Point(368, 31);
            this.browseBackupFolderBtn.Name = "browseBackupFolderBtn";
            this.browseBackupFolderBtn.Size = new System.Drawing.Size(84, 25);
            this.browseBackupFolderBtn.TabIndex = 2;
            this.browseBackupFolderBtn.Text = "Αναζήτηση...";
            this.browseBackupFolderBtn.UseVisualStyleBackColor = true;
            this.browseBackupFolderBtn.Click += new System.EventHandler(this.browseBackupFolderBtn_Click);
            // 
            // backupBtn
            // 
            this.backupBtn.Location = new System.Drawing.Point(302, 62);
            this.backupBtn.Name = "backupBtn";
            this.backupBtn.Size = new System.Drawing.Size(150, 27);
            this.backupBtn.TabIndex = 3;
            this.backupBtn.Text = "Αντίγραφο ασφαλείας";
            this.backupBtn.UseVisualStyleBackColor = true;
            this.backupBtn.Click += new System.EventHandler(this.backupBtn_Click);
            // 
            // restoreLbl
            // 
            this.restoreLbl.Location = new System.Drawing.Point(12, 102);
            this.restoreLbl.Name = "restoreLbl";
            this.restoreLbl.Size = new System.Drawing.Size(440, 20);
            this.restoreLbl.TabIndex = 4;
            this.restoreLbl.Text = "Αρχείο αντιγράφου ασφαλείας για επαναφορά:";
            // 
            // restoreFileTxtBox
            // 
            this.restoreFileTxtBox.Location = new System.Drawing.Point(12, 125);
            this.restoreFileTxtBox.Name = "restoreFileTxtBox";
            this.restoreFileTxtBox.Size = new System.Drawing.Size(350, 23);
            this.restoreFileTxtBox.TabIndex = 5;
            // 
            // browseRestoreFileBtn
            // 
            this.browseRestoreFileBtn.Location = new System.Drawing.Point(368, 124);
            this.browseRestoreFileBtn.Name = "browseRestoreFileBtn";
            this.browseRestoreFileBtn.Size = new System.Drawing.Size(84, 25);
            this.browseRestoreFileBtn.TabIndex = 6;
            this.browseRestoreFileBtn.Text = "Αναζήτηση...";
            this.browseRestoreFileBtn.UseVisualStyleBackColor = true;
            this.browseRestoreFileBtn.Click += new System.EventHandler(this.browseRestoreFileBtn_Click);
            // 
            // restoreBtn
            // 
            this.restoreBtn.Location = new System.Drawing.Point(302, 155);
            this.restoreBtn.Name = "restoreBtn";
            this.restoreBtn.Size = new System.Drawing.Size(150, 27);
            this.restoreBtn.TabIndex = 7;
            this.restoreBtn.Text = "Επαναφορά";
            this.restoreBtn.UseVisualStyleBackColor = true;
            this.restoreBtn.Click += new System.EventHandler(this.restoreBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeBtn.Location = new System.Drawing.Point(377, 188);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 25);
            this.closeBtn.TabIndex = 8;
            this.closeBtn.Text = "Κλείσιμο";
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(464, 215);
            this.Controls.Add(this.backupLbl);
            this.Controls.Add(this.backupFolderTxtBox);
            this.Controls.Add(this.browseBackupFolderBtn);
            this.Controls.Add(this.backupBtn);
            this.Controls.Add(this.restoreLbl);
            this.Controls.Add(this.restoreFileTxtBox);
            this.Controls.Add(this.browseRestoreFileBtn);
            this.Controls.Add(this.restoreBtn);
            this.Controls.Add(this.closeBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Αντίγραφα ασφαλείας";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label backupLbl;
        private System.Windows.Forms.TextBox backupFolderTxtBox;
        private System.Windows.Forms.Button browseBackupFolderBtn;
        private System.Windows.Forms.Button backupBtn;
        private System.Windows.Forms.Label restoreLbl;
        private System.Windows.Forms.TextBox restoreFileTxtBox;
        private System.Windows.Forms.Button browseRestoreFileBtn;
        private System.Windows.Forms.Button restoreBtn;
        private System.Windows.Forms.Button closeBtn;
    }
}
