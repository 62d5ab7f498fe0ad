namespace Organizer
{
    partial class ChangeDatabaseForm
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
            this.mandatoryLbl = new System.Windows.Forms.Label();
            this.folderLbl = new System.Windows.Forms.Label();
            this.folderTxtBox = new System.Windows.Forms.TextBox();
            this.browseBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mandatoryLbl
            // 
            this.mandatoryLbl.Location = new System.Drawing.Point(12, 9);
            this.mandatoryLbl.Name = "mandatoryLbl";
            this.mandatoryLbl.Size = new System.Drawing.Size(440, 36);
            this.mandatoryLbl.TabIndex = 0;
            this.mandatoryLbl.Text = "Πριν από την πρώτη χρήση επιλέξτε τον φάκελο της βάσης δεδομένων.";
            // 
            // folderLbl
            // 
            this.folderLbl.Location = new System.Drawing.Point(12, 50);
            this.folderLbl.Name = "folderLbl";
            this.folderLbl.Size = new System.Drawing.Size(440, 20);
            this.folderLbl.TabIndex = 1;
            this.folderLbl.Text = "Φάκελος της βάσης δεδομένων:";
            // 
            // folderTxtBox
            // 
            this.folderTxtBox.Location = new System.Drawing.Point(12, 73);
            this.folderTxtBox.Name = "folderTxtBox";
            this.folderTxtBox.Size = new System.Drawing.Size(350, 23);
            this.folderTxtBox.TabIndex = 2;
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(368, 72);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(84, 25);
            this.browseBtn.TabIndex = 3;
            this.browseBtn.Text = "Αναζήτηση...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(296, 112);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 27);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(377, 112);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 27);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ChangeDatabaseForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(464, 151);
            this.Controls.Add(this.mandatoryLbl);
            this.Controls.Add(this.folderLbl);
            this.Controls.Add(this.folderTxtBox);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeDatabaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Βάση δεδομένων";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label mandatoryLbl;
        private System.Windows.Forms.Label folderLbl;
        private System.Windows.Forms.TextBox folderTxtBox;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
