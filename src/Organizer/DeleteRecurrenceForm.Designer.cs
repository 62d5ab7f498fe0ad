namespace Organizer
{
    partial class DeleteRecurrenceForm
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
            this.occurrenceRad = new System.Windows.Forms.RadioButton();
            this.seriesRad = new System.Windows.Forms.RadioButton();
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
            this.messageLbl.Text = "Το γεγονός επαναλαμβάνεται. Θέλετε να διαγράψετε μόνο αυτή την εμφάνιση ή ολόκληρη τη σειρά;";
            // 
            // occurrenceRad
            // 
            this.occurrenceRad.Checked = true;
            this.occurrenceRad.Location = new System.Drawing.Point(24, 50);
            this.occurrenceRad.Name = "occurrenceRad";
            this.occurrenceRad.Size = new System.Drawing.Size(310, 22);
            this.occurrenceRad.TabIndex = 1;
            this.occurrenceRad.TabStop = true;
            this.occurrenceRad.Text = "Διαγραφή μόνο αυτής της εμφάνισης";
            this.occurrenceRad.UseVisualStyleBackColor = true;
            // 
            // seriesRad
            // 
            this.seriesRad.Location = new System.Drawing.Point(24, 76);
            this.seriesRad.Name = "seriesRad";
            this.seriesRad.Size = new System.Drawing.Size(310, 22);
            this.seriesRad.TabIndex = 2;
            this.seriesRad.TabStop = true;
            this.seriesRad.Text = "Διαγραφή ολόκληρης της σειράς";
            this.seriesRad.UseVisualStyleBackColor = true;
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
            // DeleteRecurrenceForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(354, 149);
            this.Controls.Add(this.messageLbl);
            this.Controls.Add(this.occurrenceRad);
            this.Controls.Add(this.seriesRad);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteRecurrenceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Διαγραφή επαναλαμβανόμενου γεγονότος";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label messageLbl;
        private System.Windows.Forms.RadioButton occurrenceRad;
        private System.Windows.Forms.RadioButton seriesRad;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
