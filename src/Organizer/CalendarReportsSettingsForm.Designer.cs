namespace Organizer
{
    partial class CalendarReportsSettingsForm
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
            this.dailyLbl = new System.Windows.Forms.Label();
            this.dailyStartTimeLbl = new System.Windows.Forms.Label();
            this.dailyStartTimeNumBox = new System.Windows.Forms.NumericUpDown();
            this.dailyEndTimeLbl = new System.Windows.Forms.Label();
            this.dailyEndTimeNumBox = new System.Windows.Forms.NumericUpDown();
            this.weeklyLbl = new System.Windows.Forms.Label();
            this.weeklyStartTimeLbl = new System.Windows.Forms.Label();
            this.weeklyStartTimeNumBox = new System.Windows.Forms.NumericUpDown();
            this.weeklyEndTimeLbl = new System.Windows.Forms.Label();
            this.weeklyEndTimeNumBox = new System.Windows.Forms.NumericUpDown();
            this.weeklyLayoutChkBox = new System.Windows.Forms.CheckBox();
            this.monthlyLayoutChkBox = new System.Windows.Forms.CheckBox();
            this.pageSetupBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dailyLbl
            // 
            this.dailyLbl.Location = new System.Drawing.Point(12, 12);
            this.dailyLbl.Name = "dailyLbl";
            this.dailyLbl.Size = new System.Drawing.Size(360, 20);
            this.dailyLbl.TabIndex = 0;
            this.dailyLbl.Text = "Ημερήσια προβολή και εβδομάδα εργασίας (ώρες):";
            // 
            // dailyStartTimeLbl
            // 
            this.dailyStartTimeLbl.Location = new System.Drawing.Point(24, 38);
            this.dailyStartTimeLbl.Name = "dailyStartTimeLbl";
            this.dailyStartTimeLbl.Size = new System.Drawing.Size(60, 20);
            this.dailyStartTimeLbl.TabIndex = 1;
            this.dailyStartTimeLbl.Text = "Από:";
            // 
            // dailyStartTimeNumBox
            // 
            this.dailyStartTimeNumBox.DecimalPlaces = 1;
            this.dailyStartTimeNumBox.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.dailyStartTimeNumBox.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.dailyStartTimeNumBox.Location = new System.Drawing.Point(90, 36);
            this.dailyStartTimeNumBox.Name = "dailyStartTimeNumBox";
            this.dailyStartTimeNumBox.Size = new System.Drawing.Size(70, 23);
            this.dailyStartTimeNumBox.TabIndex = 2;
            // 
            // dailyEndTimeLbl
            // 
            this.dailyEndTimeLbl.Location = new System.Drawing.Point(180, 38);
            this.dailyEndTimeLbl.Name = "dailyEndTimeLbl";
            this.dailyEndTimeLbl.Size = new System.Drawing.Size(60, 20);
            this.dailyEndTimeLbl.TabIndex = 3;
            this.dailyEndTimeLbl.Text = "Έως:";
            // 
            // dailyEndTimeNumBox
            // 
            this.dailyEndTimeNumBox.DecimalPlaces = 1;
            this.dailyEndTimeNumBox.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.dailyEndTimeNumBox.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.dailyEndTimeNumBox.Location = new System.Drawing.Point(246, 36);
            this.dailyEndTimeNumBox.Name = "dailyEndTimeNumBox";
            this.dailyEndTimeNumBox.Size = new System.Drawing.Size(70, 23);
            this.dailyEndTimeNumBox.TabIndex = 4;
            // 
            // weeklyLbl
            // 
            this.weeklyLbl.Location = new System.Drawing.Point(12, 72);
            this.weeklyLbl.Name = "weeklyLbl";
            this.weeklyLbl.Size = new System.Drawing.Size(360, 20);
            this.weeklyLbl.TabIndex = 5;
            this.weeklyLbl.Text = "Εβδομαδιαία προβολή (ώρες):";
            // 
            // weeklyStartTimeLbl
            // 
            this.weeklyStartTimeLbl.Location = new System.Drawing.Point(24, 98);
            this.weeklyStartTimeLbl.Name = "weeklyStartTimeLbl";
            this.weeklyStartTimeLbl.Size = new System.Drawing.Size(60, 20);
            this.weeklyStartTimeLbl.TabIndex = 6;
            this.weeklyStartTimeLbl.Text = "Από:";
            // 
            // weeklyStartTimeNumBox
            // 
            this.weeklyStartTimeNumBox.DecimalPlaces = 1;
            this.weeklyStartTimeNumBox.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.weeklyStartTimeNumBox.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.weeklyStartTimeNumBox.Location = new System.Drawing.Point(90, 96);
            this.weeklyStartTimeNumBox.Name = "weeklyStartTimeNumBox";
            this.weeklyStartTimeNumBox.Size = new System.Drawing.Size(70, 23);
            this.weeklyStartTimeNumBox.TabIndex = 7;
            // 
            // weeklyEndTimeLbl
            // 
            this.weeklyEndTimeLbl.Location = new System.Drawing.Point(180, 98);
            this.weeklyEndTimeLbl.Name = "weeklyEndTimeLbl";
            this.weeklyEndTimeLbl.Size = new System.Drawing.Size(60, 20);
            this.weeklyEndTimeLbl.TabIndex = 8;
            this.weeklyEndTimeLbl.Text = "Έως:";
            // 
            // weeklyEndTimeNumBox
            // 
            this.weeklyEndTimeNumBox.DecimalPlaces = 1;
            this.weeklyEndTimeNumBox.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.weeklyEndTimeNumBox.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.weeklyEndTimeNumBox.Location = new System.Drawing.Point(246, 96);
            this.weeklyEndTimeNumBox.Name = "weeklyEndTimeNumBox";
            this.weeklyEndTimeNumBox.Size = new System.Drawing.Size(70, 23);
            this.weeklyEndTimeNumBox.TabIndex = 9;
            // 
            // weeklyLayoutChkBox
            // 
            this.weeklyLayoutChkBox.Location = new System.Drawing.Point(24, 126);
            this.weeklyLayoutChkBox.Name = "weeklyLayoutChkBox";
            this.weeklyLayoutChkBox.Size = new System.Drawing.Size(348, 22);
            this.weeklyLayoutChkBox.TabIndex = 10;
            this.weeklyLayoutChkBox.Text = "Αυτόματη διάταξη σελίδων στην εβδομαδιαία προβολή";
            this.weeklyLayoutChkBox.UseVisualStyleBackColor = true;
            // 
            // monthlyLayoutChkBox
            // 
            this.monthlyLayoutChkBox.Location = new System.Drawing.Point(24, 152);
            this.monthlyLayoutChkBox.Name = "monthlyLayoutChkBox";
            this.monthlyLayoutChkBox.Size = new System.Drawing.Size(348, 22);
            this.monthlyLayoutChkBox.TabIndex = 11;
            this.monthlyLayoutChkBox.Text = "Αυτόματη διάταξη σελίδων στη μηνιαία προβολή";
            this.monthlyLayoutChkBox.UseVisualStyleBackColor = true;
            // 
            // pageSetupBtn
            // 
            this.pageSetupBtn.Location = new System.Drawing.Point(12, 188);
            this.pageSetupBtn.Name = "pageSetupBtn";
            this.pageSetupBtn.Size = new System.Drawing.Size(150, 27);
            this.pageSetupBtn.TabIndex = 12;
            this.pageSetupBtn.Text = "Διαμόρφωση σελίδας...";
            this.pageSetupBtn.UseVisualStyleBackColor = true;
            this.pageSetupBtn.Click += new System.EventHandler(this.pageSetupBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(216, 225);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 27);
            this.okBtn.TabIndex = 13;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(297, 225);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 27);
            this.cancelBtn.TabIndex = 14;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // CalendarReportsSettingsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.dailyLbl);
            this.Controls.Add(this.dailyStartTimeLbl);
            this.Controls.Add(this.dailyStartTimeNumBox);
            this.Controls.Add(this.dailyEndTimeLbl);
            this.Controls.Add(this.dailyEndTimeNumBox);
            this.Controls.Add(this.weeklyLbl);
            this.Controls.Add(this.weeklyStartTimeLbl);
            this.Controls.Add(this.weeklyStartTimeNumBox);
            this.Controls.Add(this.weeklyEndTimeLbl);
            this.Controls.Add(this.weeklyEndTimeNumBox);
            this.Controls.Add(this.weeklyLayoutChkBox);
            this.Controls.Add(this.monthlyLayoutChkBox);
            this.Controls.Add(this.pageSetupBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalendarReportsSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ρυθμίσεις εκτύπωσης ημερολογίου";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label dailyLbl;
        private System.Windows.Forms.Label dailyStartTimeLbl;
        private System.Windows.Forms.NumericUpDown dailyStartTimeNumBox;
        private System.Windows.Forms.Label dailyEndTimeLbl;
        private System.Windows.Forms.NumericUpDown dailyEndTimeNumBox;
        private System.Windows.Forms.Label weeklyLbl;
        private System.Windows.Forms.Label weeklyStartTimeLbl;
        private System.Windows.Forms.NumericUpDown weeklyStartTimeNumBox;
        private System.Windows.Forms.Label weeklyEndTimeLbl;
        private System.Windows.Forms.NumericUpDown weeklyEndTimeNumBox;
        private System.Windows.Forms.CheckBox weeklyLayoutChkBox;
        private System.Windows.Forms.CheckBox monthlyLayoutChkBox;
        private System.Windows.Forms.Button pageSetupBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
