namespace Organizer
{
    partial class ReminderForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.remindersListView = new System.Windows.Forms.ListView();
            this.subjectColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ownerColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.openBtn = new System.Windows.Forms.Button();
            this.dismissBtn = new System.Windows.Forms.Button();
            this.dismissAllBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // remindersListView
            // 
            this.remindersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remindersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.subjectColumnHeader,
            this.startColumnHeader,
            this.ownerColumnHeader});
            this.remindersListView.FullRowSelect = true;
            this.remindersListView.HideSelection = false;
            this.remindersListView.Location = new System.Drawing.Point(12, 12);
            this.remindersListView.Name = "remindersListView";
            this.remindersListView.Size = new System.Drawing.Size(536, 186);
            this.remindersListView.TabIndex = 0;
            this.remindersListView.View = System.Windows.Forms.View.Details;
            this.remindersListView.DoubleClick += new System.EventHandler(this.remindersListView_DoubleClick);
            // 
            // subjectColumnHeader
            // 
            this.subjectColumnHeader.Text = "Θέμα";
            this.subjectColumnHeader.Width = 200;
            // 
            // startColumnHeader
            // 
            this.startColumnHeader.Text = "Έναρξη";
            this.startColumnHeader.Width = 180;
            // 
            // ownerColumnHeader
            // 
            this.ownerColumnHeader.Text = "Υπάλληλος";
            this.ownerColumnHeader.Width = 140;
            // 
            // openBtn
            // 
            this.openBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openBtn.Location = new System.Drawing.Point(12, 208);
            this.openBtn.Name = "openBtn";
            this.openBtn.Size = new System.Drawing.Size(110, 23);
            this.openBtn.TabIndex = 1;
            this.openBtn.Text = "Άνοιγμα";
            this.openBtn.Click += new System.EventHandler(this.openBtn_Click);
            // 
            // dismissBtn
            // 
            this.dismissBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dismissBtn.Location = new System.Drawing.Point(322, 208);
            this.dismissBtn.Name = "dismissBtn";
            this.dismissBtn.Size = new System.Drawing.Size(110, 23);
            this.dismissBtn.TabIndex = 2;
            this.dismissBtn.Text = "Απόρριψη";
            this.dismissBtn.Click += new System.EventHandler(this.dismissBtn_Click);
            // 
            // dismissAllBtn
            // 
            this.dismissAllBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dismissAllBtn.Location = new System.Drawing.Point(438, 208);
            this.dismissAllBtn.Name = "dismissAllBtn";
            this.dismissAllBtn.Size = new System.Drawing.Size(110, 23);
            this.dismissAllBtn.TabIndex = 3;
            this.dismissAllBtn.Text = "Απόρριψη όλων";
            this.dismissAllBtn.Click += new System.EventHandler(this.dismissAllBtn_Click);
            // 
            // ReminderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 243);
            this.Controls.Add(this.remindersListView);
            this.Controls.Add(this.openBtn);
            this.Controls.Add(this.dismissBtn);
            this.Controls.Add(this.dismissAllBtn);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 200);
            this.Name = "ReminderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Υπενθυμίσεις";
            this.Shown += new System.EventHandler(this.ReminderForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReminderForm_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView remindersListView;
        private System.Windows.Forms.ColumnHeader subjectColumnHeader;
        private System.Windows.Forms.ColumnHeader startColumnHeader;
        private System.Windows.Forms.ColumnHeader ownerColumnHeader;
        private System.Windows.Forms.Button openBtn;
        private System.Windows.Forms.Button dismissBtn;
        private System.Windows.Forms.Button dismissAllBtn;
    }
}
