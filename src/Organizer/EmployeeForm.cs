/*
 * Edits one row of the shared Employees table in DataSystem.DataSet. The constructor binds to that
 * data set and then either moves to the employee with the given ID (edit mode) or adds a new row.
 * It also fills the suggestion lists of the free-text combo boxes. Command-bar clicks arrive in
 * commandManager_CommandClick and go to save, delete, email, preview, print or page setup. Every
 * save path calls EndEmployeeEdit first, then CheckInputData (true means an error), stamps the
 * dates and calls DataSystem.Update. The photo is shown from CurrentChanged and written by the
 * photo buttons, and closing the form rejects every pending change in the Employees table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using C1.C1Report;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Organizer.Properties;
using System.Diagnostics;
using System.Drawing.Printing;

namespace Organizer
{
    public partial class EmployeeForm : Form
    {
        /// <summary>
        /// Names of the current row as they were when it was loaded. CheckInputData compares
        /// against them so that an edited employee who keeps the same name is not flagged as a
        /// duplicate of itself. They are refreshed on each CurrentChanged and again in
        /// EmployeeForm_Load.
        /// </summary>
        string oldFirstName = "";
        string oldLastName = "";
        string oldFatherName = "";

        // When true this form in edit mode other wise in newly created mode.
        private bool editMode;

        #region Constructors
        /// <summary>
        /// Construct an Employee form with data table and synced bindingsource.
        /// </summary>
        /// <param name="employeeID">If null form opens with new datarow.</param>
        public EmployeeForm(int? employeeID)
        {
            // Must run first, because it creates the binding source and controls that the handlers
            // below attach to.
            InitializeComponent();
            try
            {
                // Mono's binding can neither show an empty photo nor write a chosen one back, so the
                // photo follows the current row here and the photo buttons write it.
                this.employeesBindingSource.CurrentChanged += delegate { this.ShowPhoto(); };
                // Each record the form moves to (Previous, Next, Save and New) brings its own
                // stored names.
                this.employeesBindingSource.CurrentChanged += delegate
                {
                    // Current is null when the bound list is empty. Without this guard,
                    // CurrentEmployee would throw when it casts a null item.
                    if (this.employeesBindingSource.Current != null)
                    {
                        oldFirstName = this.CurrentEmployee.FirstName;
                        oldLastName = this.CurrentEmployee.LastName;
                        oldFatherName = this.CurrentEmployee.FatherName;
                    }
                };
                // Replaces the designer's own organizerDataSet instance, so edits land in the
                // shared data set that DataSystem.Update saves. This is the first assignment that
                // can move the current row, so the two CurrentChanged handlers above run from here
                // on.
                this.employeesBindingSource.DataSource = DataSystem.DataSet;
                this.employeesBindingSource.DataMember = "Employees";
                // The department list comes from the same data set, so its ValueMember
                // DepartmentID matches the DepartmentID stored in employee rows.
                this.departmentIDComboBox.DataSource = DataSystem.DataSet;
                this.departmentIDComboBox.DataMember = "Departments";

                // With an ID the form edits an existing row, and editMode makes CheckInputData
                // accept that row's own name as already existing.
                if (employeeID != null)
                {
                    // Return edit mode form with selected employee
                    this.employeesBindingSource.Position = this.employeesBindingSource.Find
                                                                ("EmployeeID", employeeID);
                    // editMode is set only here, so it stays unchanged for the life of the form,
                    // even after Save and New.
                    editMode = true;
                }
                else
                {
                    // Return new employee form default values; Mono's AddNew does not move to the
                    // added row, so the position is set from it.
                    this.employeesBindingSource.Position = this.employeesBindingSource.IndexOf(this.employeesBindingSource.AddNew());
                }

                // These lists are only suggestions: the combo boxes bind Text, not SelectedValue,
                // so any typed value is kept. The column each box shows is chosen by the
                // DisplayMember set in the designer. If two boxes were given the very same list
                // object, they would share one currency position in the form's BindingContext.
                this.firstNameComboBox.DataSource = DataSystem.General.GetSmallNames();
                this.fatherNameComboBox.DataSource =DataSystem.General.GetSmallNames();
                this.lastNameComboBox.DataSource = DataSystem.General.GetLastNames();
                this.categoryComboBox.DataSource = DataSystem.Employees.GetEmployeesCategories();
                this.dOYComboBox.DataSource = DataSystem.General.GetDOYs();
                this.educationLevelComboBox.DataSource = DataSystem.Employees.GetEmployeesEducationLevels();
                this.studiesComboBox.DataSource = DataSystem.Employees.GetEmployeesStudies();
                this.contractComboBox.DataSource = DataSystem.Employees.GetEmployeesContracts();
                this.specialityComboBox.DataSource = DataSystem.Employees.GetEmployeesSpecialities();
                this.familyStateComboBox.DataSource = DataSystem.Employees.GetEmployeesFamilyStates();
                this.nationalityComboBox.DataSource = DataSystem.Employees.GetEmployeesNationalities();

                // Runs once, so the title shows the employee the form opened with and does not
                // follow later moves. On a new row the names are empty and only the resource text
                // remains.
                this.SetFormText();
                // Called directly as well as from CurrentChanged, because that event does not fire
                // if setting the position above left the current item unchanged.
                this.ShowPhoto();
                // Size and window state are restored from the values that EmployeeForm_FormClosing
                // stores.
                this.Size = Settings.Default.EmployeeFormSize;
                this.WindowState = Settings.Default.EmployeeFormWindowState;

                // Applies the saved theme name to the style manager and the command manager
                // created by the designer.
                Global.SetTheme(Settings.Default.Theme,
                                   ref visualStyleManager,
                                   ref commandManager);
            }
            catch (CaughtedException exc)
            {
                // Errors are shown here and not passed to the caller, so the form is still
                // constructed even if binding fails part way.
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }

            catch (Exception exc)
            {
                // Any other exception shows the general message and is recorded under the form's
                // name.
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "EmployeeForm", exc);
            }
        }
        #endregion // Constructors

        #region Event Handlers
        private void EmployeeForm_Load(object sender, EventArgs e)
        {
            // At load the bound combo boxes show the current row's values, so this sets the old
            // names again from the same row as seen through the controls.
            oldFirstName = this.firstNameComboBox.Text;
            oldLastName = this.lastNameComboBox.Text;
            oldFatherName = this.fatherNameComboBox.Text;
        }

        private void commandManager_CommandClick(object sender, CommandEventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, whichever branch runs or throws.
                Cursor.Current = Cursors.WaitCursor;

                // Dispatches on the UICommand Key string, so a menu item must use one of these
                // keys exactly. A key that matches no case does nothing.
                switch (e.Command.Key)
                {
                    // Moving the position raises CurrentChanged, which refreshes the photo and the
                    // old names for the new record.
                    case "Previous":
                        this.employeesBindingSource.MovePrevious();
                        break;

                    case "Next":
                        this.employeesBindingSource.MoveNext();
                        break;

                    case "SaveAndClose":
                        // Closes the form only if validation passes; otherwise the form stays open
                        // with error marks.
                        this.SaveAndClose();
                        break;

                    case "SaveAndNew":
                        // Keeps the form open and moves to a fresh row after a successful save.
                        this.SaveAndNew();
                        break;

                    case "Delete":
                        this.Delete();
                        break;

                    case "SendEmail":
                        this.SendEmail();
                        break;

                    case "Preview":
                        this.PreviewEmployee();
                        break;

                    case "Print":
                        this.PrintEmployee();
                        break;

                    case "PageSetup":
                        this.PageSetup();
                        break;
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle,
                                                        MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle,
                                                               MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "commandManager_CommandClick", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Save changes of current record
        /// </summary>
        private void SaveAndClose()
        {
            // Failures show a message and leave the form open with the edits still pending.
            try
            {
                // This comes first so CheckInputData and the date stamps below read what the user
                // typed.
                this.EndEmployeeEdit();

                // Check Input Data
                if (!this.CheckInputData())
                {
                    // Indexes the Employees table by the binding source position. This relies on
                    // the binding source having no Sort or Filter, so its positions match the
                    // table's row indexes.
                    OrganizerDataSet.EmployeesRow employeeRow = DataSystem.DataSet
                                    .Employees[this.employeesBindingSource.Position];

                    // CreationDate is set only on the first save of a row, while
                    // LastModificationDate is overwritten on every save.
                    if (employeeRow.IsCreationDateNull())
                        employeeRow.CreationDate = DateTime.Now;
                    employeeRow.LastModificationDate = DateTime.Now;
                    // Writes the data set's pending changes, including this row.
                    DataSystem.Update();
                    // OK tells the caller that the employee was saved.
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
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndClose", exc);
            }
        }

        /// <summary>
        /// Save changes of current record then adds a new record.
        /// </summary>
        private void SaveAndNew()
        {
            try
            {
                // Same save sequence as SaveAndClose: commit the typed values, validate, stamp the
                // dates and update.
                this.EndEmployeeEdit();

                // Check Input Data
                if (!this.CheckInputData())
                {
                    // Row lookup by position, with the same Sort/Filter assumption as in
                    // SaveAndClose.
                    OrganizerDataSet.EmployeesRow employeeRow = DataSystem.DataSet
                                    .Employees[this.employeesBindingSource.Position];

                    if (employeeRow.IsCreationDateNull())
                        employeeRow.CreationDate = DateTime.Now;
                    employeeRow.LastModificationDate = DateTime.Now;
                    // The new row is added only after the update succeeds; if Update throws, the
                    // form stays on the current row.
                    DataSystem.Update();

                    // Adds new employee
                    this.employeesBindingSource.Position = this.employeesBindingSource.IndexOf(this.employeesBindingSource.AddNew());
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle,
                                                        MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle,
                                                               MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndNew", exc);
            }
        }

        /// <summary>
        /// Delete current record
        /// </summary>
        private void Delete()
        {
            // Nothing is removed unless the user answers Yes in the warning box.
            try
            {
                if (MessageBox.Show(global::Organizer.Properties.Resources.DeleteEmployeeConfirmation, Global.AssemblyTitle,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Delete current employee
                    this.employeesBindingSource.Remove(this.employeesBindingSource.Current);
                    // Remove marks the current row deleted in the shared table, and Update then
                    // writes the deletion.
                    DataSystem.Update();
                    // OK makes the caller rebuild the department tabs without this employee.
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
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle,
                                                               MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "Delete", exc);
            }
        }

        /// <summary>
        /// Opens default mail software.
        /// </summary>
        public void SendEmail()
        {
            // The edit is committed first, so a just-typed address is the one used.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.EndEmployeeEdit();

                OrganizerDataSet.EmployeesRow employeeRow = (this.employeesBindingSource.Current as 
                                                    DataRowView).Row as OrganizerDataSet.EmployeesRow;
                if (employeeRow.Email != "")
                    Global.StartProcess("mailto:" + employeeRow.Email);
                else
                    MessageBox.Show(global::Organizer.Properties.Resources.EmployeeHasNoEmailText, Global.AssemblyTitle);
                
            }
            catch(CaughtedException)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle,
                                                               MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SendEmail", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Check input data. Set errors and returns true if an error is found.
        /// </summary>
        /// <returns>false or true</returns>
        private bool CheckInputData()
        {
            // The return value is inverted: true means the data is invalid and the caller must not
            // save. Callers must run EndEmployeeEdit first, since the duplicate checks read the
            // row and not the controls.
            try
            {
                bool error = false;

                // Checks firstName
                if (this.firstNameComboBox.Text == "")
                {
                    // SetError with the required-field text puts an error icon beside the control.
                    this.errorProvider.SetError(this.firstNameComboBox, global::Organizer.Properties.Resources.FieldRequiredMessage);
                    error = true;
                }
                else
                {
                    // An empty string clears any earlier error icon, so a field fixed since the
                    // last attempt loses its mark.
                    this.errorProvider.SetError(this.firstNameComboBox, "");
                }

                // Checks lastName
                if (this.lastNameComboBox.Text == "")
                {
                    this.errorProvider.SetError(this.lastNameComboBox, global::Organizer.Properties.Resources.FieldRequiredMessage);
                    error = true;
                }
                else
                {
                    this.errorProvider.SetError(this.lastNameComboBox, "");
                }

                // Check Department
                if (this.departmentIDComboBox.SelectedIndex == -1)
                {
                    // SelectedIndex -1 means no department is chosen in the drop-down list.
                    this.errorProvider.SetError(this.departmentIDComboBox, global::Organizer.Properties.Resources.FieldRequiredMessage);
                    error = true;
                }
                else
                {
                    this.errorProvider.SetError(this.departmentIDComboBox, "");
                }

                // All three required fields are checked before returning, so every missing one is
                // marked at once, and one message covers them all.
                if (error)
                {
                    MessageBox.Show(global::Organizer.Properties.Resources.InputDataValidationErrorMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return true;
                }

                // The names are read from the row, which EndEmployeeEdit has already updated with
                // the typed text.
                OrganizerDataSet.EmployeesRow employeeRow = (this.employeesBindingSource.Current as
                                                    DataRowView).Row as OrganizerDataSet.EmployeesRow;
                // Counts rows in the in-memory table with the same three names. The current row
                // matches itself, so more than one match means another row has the same names.
                // Deleted rows are excluded by CurrentRows.
                if (this.fatherNameComboBox.Text != "" &&
                            DataSystem.DataSet.Employees.Select("FirstName='" + EscapeFilterValue(employeeRow.FirstName) +
                            "' AND LastName='" + EscapeFilterValue(employeeRow.LastName) +
                            "' AND FatherName='" + EscapeFilterValue(employeeRow.FatherName) +
                            "'", "", DataViewRowState.CurrentRows).Length > 1)
                {
                    System.Windows.Forms.MessageBox.Show(global::Organizer.Properties.Resources.EmployeeExistsMessage, Global.AssemblyTitle);
                    return true;
                }
                else if (this.fatherNameComboBox.Text == "" &&
                            DataSystem.DataSet.Employees.Select("FirstName='" + EscapeFilterValue(employeeRow.FirstName) +
                            "' AND LastName='" + EscapeFilterValue(employeeRow.LastName) + "'",
                            "", DataViewRowState.CurrentRows).Length > 1)
                {
                    System.Windows.Forms.MessageBox.Show(global::Organizer.Properties.Resources.EmployeeExistsMessage, Global.AssemblyTitle);
                    return true;
                }

                // A second check through DataSystem.Employees, which decides whether the three
                // names exist; its behaviour is not shown here.
                bool isExist = DataSystem.Employees.CheckEmployeeExistence(
                        employeeRow.FirstName,
                        employeeRow.LastName,
                        employeeRow.FatherName);

                // A new row is rejected whenever the names exist. An edited row is rejected only
                // if the names exist and differ from the loaded ones. For example, editing Smith
                // John without renaming finds the row itself (isExist true), but the names equal
                // the old names, so the save goes ahead.
                if ((!this.editMode & isExist) ||
                        (this.editMode & isExist & (oldFirstName != employeeRow.FirstName ||
                                                    oldLastName != employeeRow.LastName ||
                                                   oldFatherName != employeeRow.FatherName)))
                {
                    System.Windows.Forms.MessageBox.Show(global::Organizer.Properties.Resources.EmployeeExistsMessage, Global.AssemblyTitle);
                    return true;
                }

                return false;

            }
            catch (CaughtedException exc)
            {
                // Rethrown so that the calling save method shows its message.
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name,
                                    "CheckInputData", exc);
                // Records the real exception, then throws a plain exception carrying the general
                // message. The caller's general catch shows it and records it again.
                throw new Exception(global::Organizer.Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Commits what the user typed into the current row. Validate pushes the focused control's
        /// text into its binding; Mono does not implement it, so those bindings are written here.
        /// </summary>
        private void EndEmployeeEdit()
        {
            // The order matters: Validate and WriteValue push control text into the row view, and
            // EndEdit then commits the row view's pending edit to the table. If EndEdit ran first,
            // the focused control's latest text would be lost.
            this.Validate();
            if (this.ActiveControl != null)
                foreach (Binding binding in this.ActiveControl.DataBindings)
                    binding.WriteValue();
            this.employeesBindingSource.EndEdit();
        }

        /// <summary>
        /// Escapes single quotes of a value used in a row filter.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles each single quote so that a name such as O'Neil becomes O''Neil, which
            // DataTable.Select reads as one literal quote inside the quoted filter value. A null
            // name becomes an empty value.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets form Text
        /// </summary>
        private void SetFormText()
        {
            OrganizerDataSet.EmployeesRow employeeRow = (this.employeesBindingSource.Current as
                                        DataRowView).Row as OrganizerDataSet.EmployeesRow;
            // The title is the resource text followed by last name and first name, separated by
            // spaces.
            this.Text = global::Organizer.Properties.Resources.EmployeeText + " " + employeeRow.LastName + " " + employeeRow.FirstName;
        }

        /// <summary>
        /// Saves form size and state and discards unsaved changes.
        /// </summary>
        private void EmployeeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Size is stored only in the Normal state, so a maximized or minimized size never
                // becomes the size restored next time.
                if (this.WindowState == FormWindowState.Normal)
                {
                    Settings.Default.EmployeeFormSize = this.Size;
                }

                Settings.Default.EmployeeFormWindowState = this.WindowState;

                // Reverts every change not yet accepted in the shared Employees table, not only
                // this form's row. An unsaved row added by AddNew disappears, and so do edits the
                // user closed without saving.
                DataSystem.DataSet.Employees.RejectChanges();
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "EmployeeForm_FormClosing", exc);
            }
        }
        #endregion // Event Handlers

        #region Photo
        /// <summary>
        /// Shows a dialog to choose an image
        /// </summary>
        private void setPhotoBtn_Click(object sender, EventArgs e)
        {
            // Shows window to choose file.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Create an image from file path.
                Image img = Image.FromFile(this.openFileDialog.FileName);

                // Checks height and width of image with photo picture box.
                if (img.Height > this.photoPictureBox.Height || img.Width > this.photoPictureBox.Width)
                {
                    // The larger side takes the box's size on that side and the other keeps the
                    // photo's proportions. At the designer size of 207x191, a 600 wide by 800 high
                    // portrait gives 600*191/800 = 143 wide by 191 high. An 800 wide by 600 high
                    // landscape gives 207 wide by 600*207/800 = 155 high. Integer division drops
                    // the remainder.
                    int originalHeight = img.Height;
                    // Kept as ints, so the products below use integer arithmetic and the results
                    // are truncated.
                    int originalWidth = img.Width;
                    int reducedHeight = 0;
                    int reducedWidth = 0;

                    // Checks which is the larger
                    if (originalHeight > originalWidth)
                    {
                        // Portrait case: the height becomes the box height and the width is scaled
                        // by the same ratio.
                        reducedWidth = (originalWidth * this.photoPictureBox.Height) / originalHeight;
                        reducedHeight = this.photoPictureBox.Height;
                    }
                    else
                    {
                        // Landscape or square case: the width becomes the box width, so a square
                        // image larger than the box comes out as box width by box width scaled
                        // height.
                        reducedHeight = (originalHeight * this.photoPictureBox.Width) / originalWidth;
                        reducedWidth = this.photoPictureBox.Width;
                    }

                    // GetThumbnailImage requires this callback; it returns false, which means
                    // never abort.
                    Image.GetThumbnailImageAbort thumb = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                    // The copy lets the file image be disposed at once, which releases the file
                    // that Image.FromFile keeps open.
                    Bitmap tempBmp = new Bitmap(img);
                    img.Dispose();
                    img = tempBmp.GetThumbnailImage(reducedWidth, reducedHeight, thumb, IntPtr.Zero);
                    tempBmp.Dispose();
                }

                // Converts to memory stream.
                MemoryStream imgMemStrm = new MemoryStream();

                // Checks the image format that saved in settings.
                if (Settings.Default.ImagesFormat == "Jpeg")
                    img.Save(imgMemStrm, ImageFormat.Jpeg);
                else if (Settings.Default.ImagesFormat == "Bmp")
                    img.Save(imgMemStrm, ImageFormat.Bmp);
                else
                    img.Save(imgMemStrm, ImageFormat.Bmp);
                // The stream has been filled, so the source image is no longer needed. Images no
                // larger than the box are saved at their own size.
                img.Dispose();

                // Sets image
                this.photoPictureBox.Image = Image.FromStream(imgMemStrm);
                // The bytes in the chosen format go into the row and are saved with the rest of
                // the edits. Any format setting other than Jpeg or Bmp falls back to Bmp.
                this.CurrentEmployee.Photo = imgMemStrm.ToArray();
            }
        }

        /// <summary>
        /// Shows the photo of the current employee.
        /// </summary>
        private void ShowPhoto()
        {
            // A row with a null Photo clears the picture box instead of keeping the previous
            // employee's image.
            if (this.employeesBindingSource.Current != null)
                this.photoPictureBox.Image = this.CurrentEmployee.IsPhotoNull() ? null : Image.FromStream(new MemoryStream(this.CurrentEmployee.Photo));
        }

        /// <summary>
        /// The employee row the form shows.
        /// </summary>
        private OrganizerDataSet.EmployeesRow CurrentEmployee
        {
            // The caller must ensure that Current is not null, because the cast result is used
            // without a check.
            get { return (this.employeesBindingSource.Current as DataRowView).Row as OrganizerDataSet.EmployeesRow; }
        }

        public bool ThumbnailCallback()
        {
            // Returning false tells the thumbnail call never to abort.
            return false;
        }

        /// <summary>
        /// Prepare employee report
        /// </summary>
        private void PrepareEmployeeReport()
        {
            try
            {
                // Runs before EmployeePageSettings is read below.
                MainForm.InitPageSettings();

                // Commits pending edits so the report shows what is on screen, even if it is not
                // saved.
                this.EndEmployeeEdit();

                // Row lookup by position, with the same Sort/Filter assumption as in the save
                // methods.
                OrganizerDataSet.EmployeesRow employeeRow = DataSystem.DataSet.Employees
                                        [this.employeesBindingSource.Position];

                // Adjust report.
                this.report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "Employee");
                this.report.ReportName = Resources.EmployeeText + " " + employeeRow.FullName;
                this.report.Document.DefaultPageSettings = Settings.Default.EmployeePageSettings;
                this.report.Document.PrinterSettings = Settings.Default.EmployeePageSettings.PrinterSettings;

                // Copy row to a new table
                OrganizerDataSet.EmployeesDataTable employeesDataTable = new OrganizerDataSet.EmployeesDataTable();
                // ImportRow copies the row into a new empty table, so the report's recordset holds
                // just this one employee.
                employeesDataTable.ImportRow(employeeRow);

                // The report gets its data from the copied table
                this.report.DataSource.Recordset = employeesDataTable;
            }
            catch (CaughtedException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareEmployeeReport", exc);
                throw new Exception(global::Organizer.Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Prepare and display a print preview dialog.
        /// </summary>
        public void PreviewEmployee()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.PrepareEmployeeReport();
                // Preparation and display share one try block, so a failure in either shows one
                // message.
                Global.PreviewDocument(this.report.Document);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewEmployee", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepare and display a print document.
        /// </summary>
        public void PrintEmployee()
        {
            try
            {
                MainForm.InitPageSettings();

                // An invalid stored printer ends with a message and no print dialog.
                if (Settings.Default.EmployeePageSettings.PrinterSettings.IsValid)
                {
                    System.Windows.Forms.PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Settings.Default.EmployeePageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Settings.Default.EmployeePageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Settings.Default.EmployeePageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Settings.Default.EmployeePageSettings.Color;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The user's printer, paper source and color are saved back to the
                        // settings before printing, so the next print starts from them.
                        Settings.Default.EmployeePageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Settings.Default.EmployeePageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Settings.Default.EmployeePageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        // The report is prepared only after the dialog's OK, so a cancel leaves
                        // the row and the report untouched.
                        this.PrepareEmployeeReport();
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
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintEmployee", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows page setup dialog.
        /// </summary>
        private DialogResult PageSetup()
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.EnableMetric = true;
            // Only paper choices stay editable; orientation and margins are locked in the dialog.
            pageSetupDialog.AllowOrientation = false;
            pageSetupDialog.AllowMargins = false;

            MainForm.InitPageSettings();

            // With no valid stored printer, the default printer and 50 margins (hundredths of an
            // inch) are used. With no printers installed, the method returns None without showing
            // the dialog.
            if (!Settings.Default.EmployeePageSettings.PrinterSettings.IsValid)
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    Settings.Default.EmployeePageSettings.PrinterSettings = new PrinterSettings();
                    Settings.Default.EmployeePageSettings.Margins = new Margins(50, 50, 50, 50);
                }
                else
                {
                    MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                    return DialogResult.None;
                }
            }

            pageSetupDialog.PageSettings = Settings.Default.EmployeePageSettings;
            pageSetupDialog.PrinterSettings = Settings.Default.EmployeePageSettings.PrinterSettings;

            DialogResult result = pageSetupDialog.ShowDialog();

            // The settings change only on OK; a cancel leaves them as they were.
            if (result == DialogResult.OK)
                Settings.Default.EmployeePageSettings = pageSetupDialog.PageSettings;

            return result;
        }

        #endregion // Photo

        /// <summary>
        /// Clears employee photo
        /// </summary>
        private void clearPhotoBtn_Click(object sender, EventArgs e)
        {
            // Clears both the display and the row's Photo, so the removal is saved with the next
            // save and undone by closing without saving.
            this.photoPictureBox.Image = null;
            this.CurrentEmployee.Photo = null;
        }


        #region Shortcuts

        private void EmployeeForm_Shown(object sender, EventArgs e)
        {
            // Last name is first in tab order, so typing starts there.
            this.lastNameComboBox.Focus();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees the key before the focused control
        /// does.
        /// </summary>
        private void EmployeeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Close form by pressing escape key.
            if (e.KeyCode == Keys.Escape)
            {
                // Cancel closes the form without saving, and FormClosing then rejects the pending
                // edits.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void EmployeeForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert each letter to Upper case
            if (char.IsLower(e.KeyChar) && Settings.Default.UpperCase)
            {
                // Sends the uppercase letter as new input and swallows the lowercase one. The sent
                // character is not lowercase, so it passes through without looping.
                SendKeys.Send((char.ToUpper(e.KeyChar)).ToString());
                e.Handled = true;
            }
        }

        #endregion //Shortcuts

        private void EmployeeForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help opens the page on creating a new employee, whatever record is shown.
            Organizer.Global.ShowHelp(@"Pages\Employees\HowToCreateNewEmployee.html");
        }

        #region Crosschecks
        /// <summary>
        /// Shows message if employee calendar is disable for default behavior.
        /// </summary>
        private void hasCalendarCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only when the box becomes unchecked. The binding can also
                // change Checked when the form moves to a record, which shows the message as well.
                if (!this.hasCalendarCheckBox.Checked)
                {
                    MessageBox.Show(Resources.EmployeeHasCalendarDisabledMessage,Global.AssemblyTitle,
                            MessageBoxButtons.OK);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(global::Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintEmployee", exc);
            }
        }
        #endregion

    }
}
