namespace Organizer
{
    partial class DeleteNoteForm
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
            this.departmentOnlyRad = new System.Windows.Forms.RadioButton();
            this.completeDeleteRad = new System.Windows.Forms.RadioButton();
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
            this.messageLbl.Text = "Θέλετε να αφαιρέσετε τη σημείωση μόνο από αυτό το τμήμα ή να τη διαγράψετε εντελώς;";
            // 
            // departmentOnlyRad
            // 
            this.departmentOnlyRad.Checked = true;
            this.departmentOnlyRad.Location = new System.Drawing.Point(24, 50);
            this.departmentOnlyRad.Name = "departmentOnlyRad";
            this.departmentOnlyRad.Size = new System.Drawing.Size(310, 22);
            this.departmentOnlyRad.TabIndex = 1;
            this.departmentOnlyRad.TabStop = true;
            this.departmentOnlyRad.Text = "Αφαίρεση μόνο από αυτό το τμήμα";
            this.departmentOnlyRad.UseVisualStyleBackColor = true;
            // 
            // completeDeleteRad
            // 
            this.completeDeleteRad.Location = new System.Drawing.Point(24, 76);
            this.completeDeleteRad.Name = "completeDeleteRad";
            this.completeDeleteRad.Size = new System.Drawing.Size(310, 22);
            this.completeDeleteRad.TabIndex = 2;
            this.completeDeleteRad.TabStop = true;
            this.completeDeleteRad.Text = "Διαγραφή της σημείωσης από όλα τα τμήματα";
            this.completeDeleteRad.UseVisualStyleBackColor = true;
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(186, 112);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 3;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(267, 112);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 25);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // DeleteNoteForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(354, 149);
            this.Controls.Add(this.messageLbl);
            this.Controls.Add(this.departmentOnlyRad);
            this.Controls.Add(this.completeDeleteRad);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteNoteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Διαγραφή σημείωσης";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label messageLbl;
        private System.Windows.Forms.RadioButton departmentOnlyRad;
        private System.Windows.Forms.RadioButton completeDeleteRad;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
