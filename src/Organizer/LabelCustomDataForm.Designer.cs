namespace Organizer
{
    partial class LabelCustomDataForm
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
            this.messageLbl = new System.Windows.Forms.Label();
            this.customDataTxtBox = new System.Windows.Forms.TextBox();
            this.fieldsLstBox = new System.Windows.Forms.ListBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLbl
            // 
            this.messageLbl.Location = new System.Drawing.Point(12, 9);
            this.messageLbl.Name = "messageLbl";
            this.messageLbl.Size = new System.Drawing.Size(400, 50);
            this.messageLbl.TabIndex = 0;
            this.messageLbl.Text = "Γράψτε το κείμενο της ετικέτας. Τα στοιχεία της επαφής μπαίνουν με το όνομα του πεδίου σε αγκύλες, π.χ. [LastName] [FirstName].";
            // 
            // customDataTxtBox
            // 
            this.customDataTxtBox.Multiline = true;
            this.customDataTxtBox.AcceptsReturn = true;
            this.customDataTxtBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.customDataTxtBox.Location = new System.Drawing.Point(12, 62);
            this.customDataTxtBox.Name = "customDataTxtBox";
            this.customDataTxtBox.Size = new System.Drawing.Size(280, 150);
            this.customDataTxtBox.TabIndex = 1;
            // 
            // fieldsLstBox
            // 
            this.fieldsLstBox.Location = new System.Drawing.Point(298, 62);
            this.fieldsLstBox.Name = "fieldsLstBox";
            this.fieldsLstBox.Size = new System.Drawing.Size(114, 150);
            this.fieldsLstBox.TabIndex = 2;
            this.fieldsLstBox.DoubleClick += new System.EventHandler(this.fieldsLstBox_DoubleClick);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(256, 225);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 27);
            this.okBtn.TabIndex = 3;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(337, 225);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 27);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // LabelCustomDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(424, 262);
            this.Controls.Add(this.messageLbl);
            this.Controls.Add(this.customDataTxtBox);
            this.Controls.Add(this.fieldsLstBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelCustomDataForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Κείμενο ετικέτας";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label messageLbl;
        private System.Windows.Forms.TextBox customDataTxtBox;
        private System.Windows.Forms.ListBox fieldsLstBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
