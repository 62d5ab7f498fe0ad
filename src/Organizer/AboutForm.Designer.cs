namespace Organizer
{
    partial class AboutForm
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
            this.titleLbl = new System.Windows.Forms.Label();
            this.versionLbl = new System.Windows.Forms.Label();
            this.descriptionLbl = new System.Windows.Forms.Label();
            this.copyrightLbl = new System.Windows.Forms.Label();
            this.statusLbl = new System.Windows.Forms.Label();
            this.serialNumberLbl = new System.Windows.Forms.Label();
            this.serialNumberTxtBox = new System.Windows.Forms.TextBox();
            this.registrationNumberLbl = new System.Windows.Forms.Label();
            this.registrationNumberTxtBox = new System.Windows.Forms.TextBox();
            this.registerBtn = new System.Windows.Forms.Button();
            this.transferLicenseBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLbl
            // 
            this.titleLbl.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.titleLbl.Location = new System.Drawing.Point(12, 12);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Size = new System.Drawing.Size(420, 30);
            this.titleLbl.TabIndex = 0;
            // 
            // versionLbl
            // 
            this.versionLbl.Location = new System.Drawing.Point(12, 46);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new System.Drawing.Size(420, 20);
            this.versionLbl.TabIndex = 1;
            // 
            // descriptionLbl
            // 
            this.descriptionLbl.Location = new System.Drawing.Point(12, 70);
            this.descriptionLbl.Name = "descriptionLbl";
            this.descriptionLbl.Size = new System.Drawing.Size(420, 36);
            this.descriptionLbl.TabIndex = 2;
            // 
            // copyrightLbl
            // 
            this.copyrightLbl.Location = new System.Drawing.Point(12, 110);
            this.copyrightLbl.Name = "copyrightLbl";
            this.copyrightLbl.Size = new System.Drawing.Size(420, 20);
            this.copyrightLbl.TabIndex = 3;
            // 
            // statusLbl
            // 
            this.statusLbl.Location = new System.Drawing.Point(12, 142);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(420, 20);
            this.statusLbl.TabIndex = 4;
            // 
            // serialNumberLbl
            // 
            this.serialNumberLbl.Location = new System.Drawing.Point(12, 172);
            this.serialNumberLbl.Name = "serialNumberLbl";
            this.serialNumberLbl.Size = new System.Drawing.Size(150, 20);
            this.serialNumberLbl.TabIndex = 5;
            this.serialNumberLbl.Text = "Αριθμός σειράς:";
            // 
            // serialNumberTxtBox
            // 
            this.serialNumberTxtBox.ReadOnly = true;
            this.serialNumberTxtBox.Location = new System.Drawing.Point(170, 169);
            this.serialNumberTxtBox.Name = "serialNumberTxtBox";
            this.serialNumberTxtBox.Size = new System.Drawing.Size(262, 23);
            this.serialNumberTxtBox.TabIndex = 6;
            // 
            // registrationNumberLbl
            // 
            this.registrationNumberLbl.Location = new System.Drawing.Point(12, 202);
            this.registrationNumberLbl.Name = "registrationNumberLbl";
            this.registrationNumberLbl.Size = new System.Drawing.Size(150, 20);
            this.registrationNumberLbl.TabIndex = 7;
            this.registrationNumberLbl.Text = "Αριθμός καταχώρησης:";
            // 
            // registrationNumberTxtBox
            // 
            this.registrationNumberTxtBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.registrationNumberTxtBox.MaxLength = 29;
            this.registrationNumberTxtBox.Location = new System.Drawing.Point(170, 199);
            this.registrationNumberTxtBox.Name = "registrationNumberTxtBox";
            this.registrationNumberTxtBox.Size = new System.Drawing.Size(262, 23);
            this.registrationNumberTxtBox.TabIndex = 8;
            // 
            // registerBtn
            // 
            this.registerBtn.Location = new System.Drawing.Point(12, 236);
            this.registerBtn.Name = "registerBtn";
            this.registerBtn.Size = new System.Drawing.Size(130, 27);
            this.registerBtn.TabIndex = 9;
            this.registerBtn.Text = "Καταχώρηση";
            this.registerBtn.UseVisualStyleBackColor = true;
            this.registerBtn.Click += new System.EventHandler(this.registerBtn_Click);
            // 
            // transferLicenseBtn
            // 
            this.transferLicenseBtn.Location = new System.Drawing.Point(148, 236);
            this.transferLicenseBtn.Name = "transferLicenseBtn";
            this.transferLicenseBtn.Size = new System.Drawing.Size(160, 27);
            this.transferLicenseBtn.TabIndex = 10;
            this.transferLicenseBtn.Text = "Μεταφορά άδειας...";
            this.transferLicenseBtn.UseVisualStyleBackColor = true;
            this.transferLicenseBtn.Click += new System.EventHandler(this.transferLicenseBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(357, 236);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 27);
            this.okBtn.TabIndex = 11;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okBtn;
            this.ClientSize = new System.Drawing.Size(444, 275);
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.descriptionLbl);
            this.Controls.Add(this.copyrightLbl);
            this.Controls.Add(this.statusLbl);
            this.Controls.Add(this.serialNumberLbl);
            this.Controls.Add(this.serialNumberTxtBox);
            this.Controls.Add(this.registrationNumberLbl);
            this.Controls.Add(this.registrationNumberTxtBox);
            this.Controls.Add(this.registerBtn);
            this.Controls.Add(this.transferLicenseBtn);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Πληροφορίες";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label titleLbl;
        private System.Windows.Forms.Label versionLbl;
        private System.Windows.Forms.Label descriptionLbl;
        private System.Windows.Forms.Label copyrightLbl;
        private System.Windows.Forms.Label statusLbl;
        private System.Windows.Forms.Label serialNumberLbl;
        private System.Windows.Forms.TextBox serialNumberTxtBox;
        private System.Windows.Forms.Label registrationNumberLbl;
        private System.Windows.Forms.TextBox registrationNumberTxtBox;
        private System.Windows.Forms.Button registerBtn;
        private System.Windows.Forms.Button transferLicenseBtn;
        private System.Windows.Forms.Button okBtn;
    }
}
