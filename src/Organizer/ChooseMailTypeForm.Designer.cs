namespace Organizer
{
    partial class ChooseMailTypeForm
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
            this.personalRad = new System.Windows.Forms.RadioButton();
            this.workRad = new System.Windows.Forms.RadioButton();
            this.personalThenWorkRad = new System.Windows.Forms.RadioButton();
            this.workThenPersonalRad = new System.Windows.Forms.RadioButton();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageLbl
            // 
            this.messageLbl.Location = new System.Drawing.Point(12, 9);
            this.messageLbl.Name = "messageLbl";
            this.messageLbl.Size = new System.Drawing.Size(330, 36);
            this.messageLbl.TabIndex = 0;
            this.messageLbl.Text = "Ποια διεύθυνση e-mail των επαφών θα χρησιμοποιηθεί;";
            // 
            // personalRad
            // 
            this.personalRad.Checked = true;
            this.personalRad.Location = new System.Drawing.Point(24, 50);
            this.personalRad.Name = "personalRad";
            this.personalRad.Size = new System.Drawing.Size(310, 22);
            this.personalRad.TabIndex = 1;
            this.personalRad.TabStop = true;
            this.personalRad.Text = "Προσωπική";
            this.personalRad.UseVisualStyleBackColor = true;
            // 
            // workRad
            // 
            this.workRad.Location = new System.Drawing.Point(24, 76);
            this.workRad.Name = "workRad";
            this.workRad.Size = new System.Drawing.Size(310, 22);
            this.workRad.TabIndex = 2;
            this.workRad.TabStop = true;
            this.workRad.Text = "Εργασίας";
            this.workRad.UseVisualStyleBackColor = true;
            // 
            // personalThenWorkRad
            // 
            this.personalThenWorkRad.Location = new System.Drawing.Point(24, 102);
            this.personalThenWorkRad.Name = "personalThenWorkRad";
            this.personalThenWorkRad.Size = new System.Drawing.Size(310, 22);
            this.personalThenWorkRad.TabIndex = 3;
            this.personalThenWorkRad.TabStop = true;
            this.personalThenWorkRad.Text = "Προσωπική, αλλιώς εργασίας";
            this.personalThenWorkRad.UseVisualStyleBackColor = true;
            // 
            // workThenPersonalRad
            // 
            this.workThenPersonalRad.Location = new System.Drawing.Point(24, 128);
            this.workThenPersonalRad.Name = "workThenPersonalRad";
            this.workThenPersonalRad.Size = new System.Drawing.Size(310, 22);
            this.workThenPersonalRad.TabIndex = 4;
            this.workThenPersonalRad.TabStop = true;
            this.workThenPersonalRad.Text = "Εργασίας, αλλιώς προσωπική";
            this.workThenPersonalRad.UseVisualStyleBackColor = true;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(186, 164);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(267, 164);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 25);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ChooseMailTypeForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(354, 201);
            this.Controls.Add(this.messageLbl);
            this.Controls.Add(this.personalRad);
            this.Controls.Add(this.workRad);
            this.Controls.Add(this.personalThenWorkRad);
            this.Controls.Add(this.workThenPersonalRad);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseMailTypeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Αποστολή e-mail";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label messageLbl;
        private System.Windows.Forms.RadioButton personalRad;
        private System.Windows.Forms.RadioButton workRad;
        private System.Windows.Forms.RadioButton personalThenWorkRad;
        private System.Windows.Forms.RadioButton workThenPersonalRad;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
