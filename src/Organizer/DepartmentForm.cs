using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Organizer.Properties;

namespace Organizer
{
    public partial class DepartmentForm : Form
    {
        #region Constructors
        /// <summary>
        /// Construct a Department form bound to the shared data set.
        /// </summary>
        /// <param name="departmentID">If null form opens with new datarow.</param>
        public DepartmentForm(int? departmentID)
        {
            InitializeComponent();
            try
            {
                // This rebinds to the shared DataSystem.DataSet in place of the designer's
                // organizerDataSet, so DataSystem.Update writes the rows this form edits. The
                // employees and notes follow the current department through their relations.
                this.departmentsBindingSource.DataSource = DataSystem.DataSet;
                this.departmentsBindingSource.DataMember = "Departments";
                // Bound here, after the parent: Mono fails when a related binding source sees its
                // parent change data source.
                this.employeesBindingSource.DataSource = this.departmentsBindingSource;
                this.employeesBindingSource.DataMember = "DepartmentsEmployees";
                this.concernsBindingSource.DataSource = this.departmentsBindingSource;
                this.concernsBindingSource.DataMember = "DepartmentsConcerns";

                if (departmentID != null)
                {
                    this.departmentsBindingSource.Position = this.departmentsBindingSource.Find("DepartmentID", departmentID);
                }
                else
                {
                    // Position is set from the added row because Mono's BindingSource.AddNew
                    // does not move to it.
                    object newRow = this.departmentsBindingSource.AddNew();
                    this.departmentsBindingSource.Position = this.departmentsBindingSource.IndexOf(newRow);
                }

                this.regionComboBox.DataSource = DataSystem.Departments.GetDepartmentRegions();
                this.cityComboBox.DataSource = DataSystem.Departments.GetDepartmentCities();

                this.Text = Resources.DepartmentText + " " + this.CurrentDepartment.Name;

                Global.SetTheme(Settings.Default.Theme,
                                   ref visualStyleManager,
                                   ref commandManager);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "DepartmentForm", exc);
            }
        }
        #endregion // Constructors

        #region Event Handlers
        private void commandManager_CommandClick(object sender, CommandEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Keys are the UICommand Key strings set in the designer.
                switch (e.Command.Key)
                {
                    case "SaveAndClose":
                        this.SaveAndClose();
                        break;

                    case "Delete":
                        this.Delete();
                        break;

                    case "Preview":
                        this.PreviewDepartment();
                        break;

                    case "Print":
                        this.PrintDepartment();
                        break;

                    case "PageSetup":
                        this.PageSetup();
                        break;
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "commandManager_CommandClick", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Discards unsaved changes unless the form closes after a save or a delete.
        /// </summary>
        private void DepartmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // RejectChanges also drops the blank row of a new department and brings back the
                // notes removed from it.
                if (this.DialogResult != DialogResult.OK)
                {
                    this.departmentsBindingSource.CancelEdit();
                    DataSystem.DataSet.Concerns.RejectChanges();
                    DataSystem.DataSet.Departments.RejectChanges();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "DepartmentForm_FormClosing", exc);
            }
        }

        /// <summary>
        /// Removes the selected note from this department only: its Concerns row is deleted on
        /// save, the note itself stays.
        /// </summary>
        private void removeNoteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.concernsBindingSource.Current != null &&
                        MessageBox.Show(Resources.RemoveNoteFromDepartmentConfirmationMessage, Global.AssemblyTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The row is deleted itself: Mono's RemoveCurrent on a related binding
                    // source removes the parent's current row instead.
                    ((DataRowView)this.concernsBindingSource.Current).Row.Delete();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "removeNoteBtn_Click", exc);
            }
        }
        #endregion // Event Handlers

        #region Save and Delete
        /// <summary>
        /// Returns the current department row.
        /// </summary>
        private OrganizerDataSet.DepartmentsRow CurrentDepartment
        {
            get
            {
                return (this.departmentsBindingSource.Current as DataRowView).Row as OrganizerDataSet.DepartmentsRow;
            }
        }

        /// <summary>
        /// Commits what the user typed into the current row.
        /// </summary>
        private void EndDepartmentEdit()
        {
            // Validate pushes the focused control's text into its binding; Mono does not implement
            // it, so the bindings of the focused control are also written here.
            this.Validate();
            if (this.ActiveControl != null)
            {
                foreach (Binding binding in this.ActiveControl.DataBindings)
                {
                    binding.WriteValue();
                }
            }
            this.departmentsBindingSource.EndEdit();
        }

        /// <summary>
        /// Save changes of current record and close with OK, so the caller rebuilds the
        /// department tabs.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                this.EndDepartmentEdit();

                if (!this.CheckInputData())
                {
                    DataSystem.Update();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndClose", exc);
            }
        }

        /// <summary>
        /// Delete current record after a confirmation; its employees and their events go with it.
        /// </summary>
        private void Delete()
        {
            try
            {
                if (MessageBox.Show(Resources.DeleteDepartmentConfirmation, Global.AssemblyTitle,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.departmentsBindingSource.RemoveCurrent();
                    DataSystem.Update();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "Delete", exc);
            }
        }

        /// <summary>
        /// Check input data. Set errors and returns true if an error is found.
        /// </summary>
        private bool CheckInputData()
        {
            try
            {
                if (this.nameTextBox.Text.Trim() == "")
                {
                    this.errorProvider.SetError(this.nameTextBox, Resources.FieldRequiredMessage);
                    MessageBox.Show(Resources.InputDataValidationErrorMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return true;
                }
                this.errorProvider.SetError(this.nameTextBox, "");

                OrganizerDataSet.DepartmentsRow departmentRow = this.CurrentDepartment;

                // The name must be unique. A saved department keeping its name is not checked, so
                // it is never taken for a duplicate of itself.
                bool nameChanged = departmentRow.RowState == DataRowState.Added || !departmentRow.HasVersion(DataRowVersion.Original) ||
                        departmentRow["Name", DataRowVersion.Original].ToString() != departmentRow.Name;

                if (nameChanged && DataSystem.Departments.CheckDepartmentExistence(departmentRow.Name))
                {
                    this.errorProvider.SetError(this.nameTextBox, Resources.DepartmentExistsMessage);
                    MessageBox.Show(Resources.DepartmentExistsMessage, Global.AssemblyTitle);
                    return true;
                }

                return false;
            }
            catch (CaughtedException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name, "CheckInputData", exc);
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }
        #endregion // Save and Delete

        #region Printing
        /// <summary>
        /// Prepare department report
        /// </summary>
        private void PrepareDepartmentReport()
        {
            try
            {
                MainForm.InitPageSettings();

                this.EndDepartmentEdit();
                OrganizerDataSet.DepartmentsRow departmentRow = this.CurrentDepartment;

                this.report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "Department");
                this.report.ReportName = Resources.DepartmentText + " " + departmentRow.Name;
                this.report.Document.DefaultPageSettings = Settings.Default.DepartmentPageSettings;
                this.report.Document.PrinterSettings = Settings.Default.DepartmentPageSettings.PrinterSettings;

                // The report gets a copy of this one department only.
                OrganizerDataSet.DepartmentsDataTable departmentsDataTable = new OrganizerDataSet.DepartmentsDataTable();
                departmentsDataTable.ImportRow(departmentRow);
                this.report.DataSource.Recordset = departmentsDataTable;
            }
            catch (CaughtedException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareDepartmentReport", exc);
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Prepare and display a print preview dialog.
        /// </summary>
        public void PreviewDepartment()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.PrepareDepartmentReport();
                Global.PreviewDocument(this.report.Document);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewDepartment", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the print dialog and prints the department.
        /// </summary>
        public void PrintDepartment()
        {
            try
            {
                MainForm.InitPageSettings();

                if (Settings.Default.DepartmentPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Settings.Default.DepartmentPageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Settings.Default.DepartmentPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Settings.Default.DepartmentPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Settings.Default.DepartmentPageSettings.Color;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The choices of the dialog are kept for later prints and previews.
                        Settings.Default.DepartmentPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Settings.Default.DepartmentPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Settings.Default.DepartmentPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        this.PrepareDepartmentReport();
                        Global.PrintDocument(this.report.Document);
                    }
                }
                else
                    MessageBox.Show(Resources.InvalidPrinterError, Global.AssemblyTitle);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintDepartment", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows page setup dialog; the settings are kept only on OK.
        /// </summary>
        private DialogResult PageSetup()
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.EnableMetric = true;

            MainForm.InitPageSettings();

            // An invalid saved printer is replaced by the default printer with half-inch margins.
            if (!Settings.Default.DepartmentPageSettings.PrinterSettings.IsValid)
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    Settings.Default.DepartmentPageSettings.PrinterSettings = new PrinterSettings();
                    Settings.Default.DepartmentPageSettings.Margins = new Margins(50, 50, 50, 50);
                }
                else
                {
                    MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                    return DialogResult.None;
                }
            }

            pageSetupDialog.PageSettings = Settings.Default.DepartmentPageSettings;
            pageSetupDialog.PrinterSettings = Settings.Default.DepartmentPageSettings.PrinterSettings;

            DialogResult result = pageSetupDialog.ShowDialog();

            if (result == DialogResult.OK)
                Settings.Default.DepartmentPageSettings = pageSetupDialog.PageSettings;

            return result;
        }
        #endregion // Printing

        #region Shortcuts
        private void DepartmentForm_Shown(object sender, EventArgs e)
        {
            this.nameTextBox.Focus();
        }

        private void DepartmentForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel; F12 is the shortcut of the save command.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// With UpperCase set, each lower-case key is replaced by its upper-case form sent through
        /// SendKeys, as in EmployeeForm.
        /// </summary>
        private void DepartmentForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLower(e.KeyChar) && Settings.Default.UpperCase)
            {
                SendKeys.Send((char.ToUpper(e.KeyChar)).ToString());
                e.Handled = true;
            }
        }
        #endregion // Shortcuts
    }
}
