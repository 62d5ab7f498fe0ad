/*
 * A dialog for choosing the contact-label report layout, which contact data goes on the labels,
 * the label page setup and the label font, all kept in the application settings. The constructor
 * reads the report names in OrganizerReports.xml beside the executable. It lists those containing
 * "ContactsLabels" in the combo by short code and Tag text, then restores the saved selection and
 * option states. Page setup and font choices are assigned to the settings as soon as their dialogs
 * return OK. The layout name and the radio and checkbox options are assigned only in the OK
 * handler, which then saves every setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

namespace Organizer
{
    public class ContactsLabelsSettingsForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button pageSetupBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.RadioButton workDataRad;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton homeDataRad;
        private System.Windows.Forms.CheckBox includeFatherNameChkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Used only to read the list of report names from the definitions file. Each listed report
        /// is loaded into a separate instance.
        /// </summary>
        private C1.C1Report.C1Report report;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.Button fontBtn;
        private System.Windows.Forms.Button editCustomLabelBtn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo labelsProductCmbBox;
        private System.Windows.Forms.RadioButton customDataRad;
        private System.Windows.Forms.Button labelCustomDataBtn;

        #region Constructor, Dispose

        /// <summary>
        /// The table must be filled and bound before the saved code can be matched against its
        /// rows. The selection must be restored before the custom-edit button state is decided from
        /// it.
        /// </summary>
        public ContactsLabelsSettingsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // The designer sets Code as both the display and the value member, so a stored report
            // name is matched against this column.
            DataTable labelsDataTable = new DataTable("Labels");
            labelsDataTable.Columns.Add("Code",typeof(string));
            labelsDataTable.Columns.Add("Information",typeof(string));

            // Each matching report is loaded a second time so its Tag can be read for the
            // Information column.
            foreach (string reportName in report.GetReportInfo(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml"))
            {
                // Contains matches the text anywhere in the name, not only as a prefix.
                if (reportName.Contains("ContactsLabels"))
                {
                    C1.C1Report.C1Report c1Report = new C1.C1Report.C1Report();
                    c1Report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", reportName);

                    // A report without a Tag gets an empty Information cell rather than null.
                    string labelInfo = c1Report.Tag == null ? "" : c1Report.Tag.ToString();
                    // The prefix with its trailing space is stripped, so "ContactsLabels Custom"
                    // becomes "Custom". A name lacking that exact prefix is stored whole.
                    labelsDataTable.Rows.Add(new string[] { reportName.Replace("ContactsLabels ", ""), labelInfo });
                }
            }

            labelsProductCmbBox.DataSource = labelsDataTable;
            labelsProductCmbBox.SetDataBinding(labelsDataTable, "Labels");

            // If no row equals the saved name, Value stays unset and the saved name is left
            // unchanged on OK.
            foreach (DataRow row in labelsDataTable.Rows)
            {
                if (row["Code"].ToString() == Properties.Settings.Default.ContactsLabelsReportName)
                {
                    labelsProductCmbBox.Value = row["Code"].ToString();
                    break;
                }
            }

            // Value is null when nothing matched. The edit button starts disabled from the
            // designer, so it is enabled only for the "Custom" layout.
            if (labelsProductCmbBox.Value != null && labelsProductCmbBox.Value.ToString() == "Custom")
            { editCustomLabelBtn.Enabled = true; }

            includeFatherNameChkBox.Checked = Properties.Settings.Default.IncludeFatherNameOnContactsLabels;
            // Home and work are stored as one flag, so exactly one of the two is checked here.
            homeDataRad.Checked = Properties.Settings.Default.PrintHomeDataOnContactsLabels;
            workDataRad.Checked = !Properties.Settings.Default.PrintHomeDataOnContactsLabels;
            // Setting this to true clears the home/work choice, since all three radio buttons
            // share the form as parent and setting a radio button checked clears its checked
            // siblings there.
            customDataRad.Checked = Properties.Settings.Default.PrintLabelCustomData;
            // Repeats customDataRad_CheckedChanged, because assigning false to an already
            // unchecked button raises no event.
            includeFatherNameChkBox.Enabled = !customDataRad.Checked;
            labelCustomDataBtn.Enabled = customDataRad.Checked;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactsLabelsSettingsForm));
            Janus.Windows.GridEX.GridEXLayout labelsProductCmbBox_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.pageSetupBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.workDataRad = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.homeDataRad = new System.Windows.Forms.RadioButton();
            this.includeFatherNameChkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.report = new C1.C1Report.C1Report();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.fontBtn = new System.Windows.Forms.Button();
            this.labelsProductCmbBox = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.editCustomLabelBtn = new System.Windows.Forms.Button();
            this.customDataRad = new System.Windows.Forms.RadioButton();
            this.labelCustomDataBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsProductCmbBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pageSetupBtn
            // 
            this.pageSetupBtn.Location = new System.Drawing.Point(16, 15);
            this.pageSetupBtn.Margin = new System.Windows.Forms.Padding(4);
            this.pageSetupBtn.Name = "pageSetupBtn";
            this.pageSetupBtn.Size = new System.Drawing.Size(141, 28);
            this.pageSetupBtn.TabIndex = 0;
            this.pageSetupBtn.Text = "Ρύθμιση Σελίδας";
            this.pageSetupBtn.UseCompatibleTextRendering = true;
            this.pageSetupBtn.UseVisualStyleBackColor = true;
            this.pageSetupBtn.Click += new System.EventHandler(this.pageSetupBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelBtn.Location = new System.Drawing.Point(540, 314);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(4);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(96, 28);
            this.cancelBtn.TabIndex = 10;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseCompatibleTextRendering = true;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okBtn.Location = new System.Drawing.Point(436, 314);
            this.okBtn.Margin = new System.Windows.Forms.Padding(4);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(96, 28);
            this.okBtn.TabIndex = 9;
            this.okBtn.Text = "Ok";
            this.okBtn.UseCompatibleTextRendering = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // workDataRad
            // 
            this.workDataRad.AutoSize = true;
            this.workDataRad.Location = new System.Drawing.Point(235, 171);
            this.workDataRad.Margin = new System.Windows.Forms.Padding(4);
            this.workDataRad.Name = "workDataRad";
            this.workDataRad.Size = new System.Drawing.Size(84, 20);
            this.workDataRad.TabIndex = 3;
            this.workDataRad.TabStop = true;
            this.workDataRad.Text = "Εργασίας";
            this.workDataRad.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label6.Location = new System.Drawing.Point(19, 59);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(617, 1);
            this.label6.TabIndex = 48;
            this.label6.UseCompatibleTextRendering = true;
            // 
            // homeDataRad
            // 
            this.homeDataRad.AutoSize = true;
            this.homeDataRad.Location = new System.Drawing.Point(340, 171);
            this.homeDataRad.Margin = new System.Windows.Forms.Padding(4);
            this.homeDataRad.Name = "homeDataRad";
            this.homeDataRad.Size = new System.Drawing.Size(85, 20);
            this.homeDataRad.TabIndex = 4;
            this.homeDataRad.TabStop = true;
            this.homeDataRad.Text = "Κατοικίας";
            this.homeDataRad.UseVisualStyleBackColor = true;
            // 
            // includeFatherNameChkBox
            // 
            this.includeFatherNameChkBox.AutoSize = true;
            this.includeFatherNameChkBox.Location = new System.Drawing.Point(16, 210);
            this.includeFatherNameChkBox.Margin = new System.Windows.Forms.Padding(4);
            this.includeFatherNameChkBox.Name = "includeFatherNameChkBox";
            this.includeFatherNameChkBox.Size = new System.Drawing.Size(233, 20);
            this.includeFatherNameChkBox.TabIndex = 6;
            this.includeFatherNameChkBox.Text = "Να περιλαμβάνεται το πατρώνυμο ";
            this.includeFatherNameChkBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 79);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 52;
            this.label1.Text = "Προϊόντα Ετικετών:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 174);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 16);
            this.label2.TabIndex = 53;
            this.label2.Text = "Να εκτυπώνονται τα στοιχεία:";
            // 
            // report
            // 
            this.report.ReportDefinition = resources.GetString("report.ReportDefinition");
            this.report.ReportName = "c1Report1";
            // 
            // fontBtn
            // 
            this.fontBtn.Location = new System.Drawing.Point(16, 239);
            this.fontBtn.Margin = new System.Windows.Forms.Padding(4);
            this.fontBtn.Name = "fontBtn";
            this.fontBtn.Size = new System.Drawing.Size(145, 28);
            this.fontBtn.TabIndex = 8;
            this.fontBtn.Text = "Γραμματοσειρά";
            this.fontBtn.UseVisualStyleBackColor = true;
            this.fontBtn.Click += new System.EventHandler(this.fontBtn_Click);
            // 
            // labelsProductCmbBox
            // 
            this.labelsProductCmbBox.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDown;
            labelsProductCmbBox_DesignTimeLayout.LayoutString = resources.GetString("labelsProductCmbBox_DesignTimeLayout.LayoutString");
            this.labelsProductCmbBox.DesignTimeLayout = labelsProductCmbBox_DesignTimeLayout;
            this.labelsProductCmbBox.DisplayMember = "Code";
            this.labelsProductCmbBox.Location = new System.Drawing.Point(167, 75);
            this.labelsProductCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.labelsProductCmbBox.Name = "labelsProductCmbBox";
            this.labelsProductCmbBox.SelectedIndex = -1;
            this.labelsProductCmbBox.SelectedItem = null;
            this.labelsProductCmbBox.SelectInDataSource = true;
            this.labelsProductCmbBox.Size = new System.Drawing.Size(469, 22);
            this.labelsProductCmbBox.TabIndex = 1;
            this.labelsProductCmbBox.ValueMember = "Code";
            this.labelsProductCmbBox.ValueChanged += new System.EventHandler(this.labelsProductCmbBox_ValueChanged);
            // 
            // editCustomLabelBtn
            // 
            this.editCustomLabelBtn.Enabled = false;
            this.editCustomLabelBtn.Location = new System.Drawing.Point(452, 108);
            this.editCustomLabelBtn.Margin = new System.Windows.Forms.Padding(4);
            this.editCustomLabelBtn.Name = "editCustomLabelBtn";
            this.editCustomLabelBtn.Size = new System.Drawing.Size(184, 28);
            this.editCustomLabelBtn.TabIndex = 2;
            this.editCustomLabelBtn.Text = "Επεξεργασία Custom";
            this.editCustomLabelBtn.UseVisualStyleBackColor = true;
            this.editCustomLabelBtn.Click += new System.EventHandler(this.editCustomLabelBtn_Click);
            // 
            // customDataRad
            // 
            this.customDataRad.AutoSize = true;
            this.customDataRad.Location = new System.Drawing.Point(447, 171);
            this.customDataRad.Margin = new System.Windows.Forms.Padding(4);
            this.customDataRad.Name = "customDataRad";
            this.customDataRad.Size = new System.Drawing.Size(73, 20);
            this.customDataRad.TabIndex = 5;
            this.customDataRad.TabStop = true;
            this.customDataRad.Text = "Custom";
            this.customDataRad.UseVisualStyleBackColor = true;
            this.customDataRad.CheckedChanged += new System.EventHandler(this.customDataRad_CheckedChanged);
            // 
            // labelCustomDataBtn
            // 
            this.labelCustomDataBtn.Location = new System.Drawing.Point(452, 206);
            this.labelCustomDataBtn.Margin = new System.Windows.Forms.Padding(4);
            this.labelCustomDataBtn.Name = "labelCustomDataBtn";
            this.labelCustomDataBtn.Size = new System.Drawing.Size(152, 28);
            this.labelCustomDataBtn.TabIndex = 7;
            this.labelCustomDataBtn.Text = "Custom Στοιχεία";
            this.labelCustomDataBtn.UseVisualStyleBackColor = true;
            this.labelCustomDataBtn.Click += new System.EventHandler(this.labelCustomDataBtn_Click);
            // 
            // ContactsLabelsSettingsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(652, 357);
            this.Controls.Add(this.labelCustomDataBtn);
            this.Controls.Add(this.customDataRad);
            this.Controls.Add(this.editCustomLabelBtn);
            this.Controls.Add(this.labelsProductCmbBox);
            this.Controls.Add(this.fontBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.includeFatherNameChkBox);
            this.Controls.Add(this.homeDataRad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.workDataRad);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.pageSetupBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContactsLabelsSettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ρύθμιση Σελίδας";
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelsProductCmbBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event Listeners

        /// <summary>
        /// Edits the stored label page settings in metric units, with orientation and margins
        /// locked.
        /// </summary>
        private void pageSetupBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                PageSetupDialog pageSetupDialog = new PageSetupDialog();
                pageSetupDialog.EnableMetric = true;
                pageSetupDialog.AllowOrientation = false;
                pageSetupDialog.AllowMargins = false;
                MainForm.InitPageSettings();

                //Tθέτουμε ως PageSettings μας είτε την σέλίδα που είχε δωθεί από το χρήστη είτε μια default
                if (!Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings.IsValid)
                {
                    // Stored settings with an invalid printer are replaced by a new PageSettings
                    // on a default PrinterSettings. With no printers installed, a message is shown
                    // and the dialog never opens.
                    if (PrinterSettings.InstalledPrinters.Count > 0)
                    { Properties.Settings.Default.ContactsLabelsPageSettings = new PageSettings(new PrinterSettings()); }
                    else
                    {
                        MessageBox.Show(Properties.Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                        return;
                    }
                }

                // The dialog edits the stored object and its printer settings, so both come from
                // the same source.
                pageSetupDialog.PageSettings = Properties.Settings.Default.ContactsLabelsPageSettings;
                pageSetupDialog.PrinterSettings = Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings;
                
                if (pageSetupDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the in-memory setting changes here; Save runs in okBtn_Click.
                    Properties.Settings.Default.ContactsLabelsPageSettings = pageSetupDialog.PageSettings;
                }
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactsLabelsPageSetup", Ex);
            }
        }

        /// <summary>
        /// okBtn has DialogResult OK, so the form closes after this handler even when an exception
        /// message was shown.
        /// </summary>
        private void okBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With no row selected in the combo (typed text or a saved name that matches none),
                // the saved layout is kept.
                if (labelsProductCmbBox.SelectedItem != null)
                {
                    // SelectedItem is a DataRowView because the combo is bound to a DataTable.
                    DataRow row = (labelsProductCmbBox.SelectedItem as DataRowView).Row;
                    Properties.Settings.Default.ContactsLabelsReportName = row["Code"].ToString();
                }
                Properties.Settings.Default.IncludeFatherNameOnContactsLabels = includeFatherNameChkBox.Checked;
                // Work data is stored implicitly as "not home".
                Properties.Settings.Default.PrintHomeDataOnContactsLabels = homeDataRad.Checked;
                // Both flags are stored, so the constructor can restore whichever of the three
                // radio buttons was checked.
                Properties.Settings.Default.PrintLabelCustomData = customDataRad.Checked;

                // Persists all settings, including page setup and font changes made earlier in
                // this dialog.
                Properties.Settings.Default.Save();
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactsLabelsPageSetup", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The saved font is preselected, and only an OK result replaces it in memory.
        /// </summary>
        private void fontBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                fontDialog.Font = Properties.Settings.Default.ContactsLabelsFont;
                if (fontDialog.ShowDialog() == DialogResult.OK)
                { Properties.Settings.Default.ContactsLabelsFont = fontDialog.Font; }
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactsLabelsPageSetup", Ex);
            }
        }

        /// <summary>
        /// Typed text that matches no row leaves SelectedItem null, and the edit button keeps its
        /// previous state.
        /// </summary>
        private void labelsProductCmbBox_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (labelsProductCmbBox.SelectedItem != null)
                {
                    DataRow row = (labelsProductCmbBox.SelectedItem as DataRowView).Row;
                    editCustomLabelBtn.Enabled = row["Code"].ToString() == "Custom";
                }
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactsLabelsPageSetup", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the custom label editor modally and ignores its result. Explicit Dispose is needed
        /// because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        void editCustomLabelBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                LabelSettingsForm frm = new LabelSettingsForm();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "editCustomLabelBtn_Click", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same modal pattern for the custom data form; any changes it makes are its own concern.
        /// </summary>
        private void labelCustomDataBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                LabelCustomDataForm frm = new LabelCustomDataForm();
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (CaughtedException ex)
            { MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK); }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "customDataBtn_Click", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Custom data excludes the father's name option and enables the custom data button. The
        /// constructor applies the same rule for the initial state.
        /// </summary>
        private void customDataRad_CheckedChanged(object sender, System.EventArgs e)
        {
            includeFatherNameChkBox.Enabled = !customDataRad.Checked;
            labelCustomDataBtn.Enabled = customDataRad.Checked;
        }
        #endregion
    }
}
