using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Organizer.Properties;

namespace Organizer
{
    public partial class ContactForm : Form
    {
        /// <summary>
        /// The second constructor argument, kept as given. Every caller passes false and nothing
        /// in the program tells what true would mean, so the form does not act on it.
        /// </summary>
        private readonly bool flag;

        /// <summary>
        /// Caption of the form and prefix of the report name.
        /// </summary>
        private const string ContactText = "Επαφή";

        #region Constructors
        /// <summary>
        /// Construct a Contact form bound to the shared data set.
        /// </summary>
        /// <param name="contactID">If null form opens with new datarow.</param>
        /// <param name="flag">Kept only (see the field of the same name).</param>
        public ContactForm(int? contactID, bool flag)
        {
            InitializeComponent();
            this.flag = flag;
            try
            {
                // This rebinds to the shared DataSystem.DataSet in place of the designer's
                // organizerDataSet, so DataSystem.Update writes the rows this form edits. The
                // files follow the current contact through the ContactsContactFiles relation.
                this.contactsBindingSource.DataSource = DataSystem.DataSet;
                this.contactsBindingSource.DataMember = "Contacts";
                // Bound here, after the parent: Mono fails when a related binding source sees its
                // parent change data source.
                this.contactFilesBindingSource.DataSource = this.contactsBindingSource;
                this.contactFilesBindingSource.DataMember = "ContactsContactFiles";

                if (contactID != null)
                {
                    // Return edit mode form with selected contact
                    this.contactsBindingSource.Position = this.contactsBindingSource.Find("ContactID", contactID);

                    // The events are read from the database into a separate data set, so they
                    // are shown only and never saved from here.
                    this.calendarEventsGrid.DataSource = DataSystem.CalendarEvents
                                    .GetCalendarEventsOfContact(contactID.Value).CalendarEvents;
                }
                else
                {
                    this.AddNewContact();
                }

                // Each box gets its own list, so boxes do not share one current position.
                this.firstNameComboBox.DataSource = DataSystem.General.GetSmallNames();
                this.middleNameComboBox.DataSource = DataSystem.General.GetSmallNames();
                this.lastNameComboBox.DataSource = DataSystem.General.GetLastNames();
                this.dOYComboBox.DataSource = DataSystem.General.GetDOYs();
                this.occupationComboBox.DataSource = DataSystem.Contacts.GetContactsOccupations();
                this.companyNameComboBox.DataSource = DataSystem.Contacts.GetContactsCompanyNames();
                this.departmentComboBox.DataSource = DataSystem.Contacts.GetContactsDepartments();
                this.categoryComboBox.DataSource = DataSystem.Contacts.GetContactsCategories();

                this.ShowContact();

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
                ExceptionHandler.RecordException(this.Name, "ContactForm", exc);
            }
        }
        #endregion // Constructors

        #region Properties
        /// <summary>
        /// True when the form was closed to open one of the contact's calendar events; the caller
        /// then goes to the calendar. It is a plain field, so it can be read after Dispose.
        /// </summary>
        public bool GoToCalendarAfterClose { get; private set; }
        #endregion // Properties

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

                    case "SaveAndNew":
                        this.SaveAndNew();
                        break;

                    case "Delete":
                        this.Delete();
                        break;

                    case "SendMail":
                        this.SendMail();
                        break;

                    case "Preview":
                        this.PreviewContact();
                        break;

                    case "Print":
                        this.PrintContact();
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
        private void ContactForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // RejectChanges reverts every unsaved change of the two tables, which also drops
                // the blank row of a new contact and the files added to it.
                if (this.DialogResult != DialogResult.OK)
                {
                    this.contactsBindingSource.CancelEdit();
                    DataSystem.DataSet.ContactFiles.RejectChanges();
                    DataSystem.DataSet.Contacts.RejectChanges();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactForm_FormClosing", exc);
            }
        }

        /// <summary>
        /// A double click on an event closes the form and sends the caller to the calendar.
        /// </summary>
        private void calendarEventsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.GoToCalendarAfterClose = true;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion // Event Handlers

        #region Save and Delete
        /// <summary>
        /// Adds a blank contact and makes it the current one.
        /// </summary>
        private void AddNewContact()
        {
            // Position is set from the added row because Mono's BindingSource.AddNew does not
            // move to it.
            object newRow = this.contactsBindingSource.AddNew();
            this.contactsBindingSource.Position = this.contactsBindingSource.IndexOf(newRow);
        }

        /// <summary>
        /// Commits what the user typed into the current row.
        /// </summary>
        private void EndContactEdit()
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
            this.contactsBindingSource.EndEdit();
        }

        /// <summary>
        /// Returns the current contact row.
        /// </summary>
        private OrganizerDataSet.ContactsRow CurrentContact
        {
            get
            {
                return (this.contactsBindingSource.Current as DataRowView).Row as OrganizerDataSet.ContactsRow;
            }
        }

        /// <summary>
        /// Save changes of current record and close.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                this.EndContactEdit();

                if (!this.CheckInputData())
                {
                    // The Contacts table has no creation or modification dates to stamp.
                    DataSystem.Update();
                    // OK tells the caller that a save happened and keeps FormClosing from
                    // rejecting the saved changes.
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
        /// Save changes of current record then adds a new record.
        /// </summary>
        private void SaveAndNew()
        {
            try
            {
                this.EndContactEdit();

                if (!this.CheckInputData())
                {
                    DataSystem.Update();

                    this.AddNewContact();
                    this.calendarEventsGrid.DataSource = null;
                    this.ShowContact();
                    this.lastNameComboBox.Focus();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndNew", exc);
            }
        }

        /// <summary>
        /// Delete current record after a confirmation.
        /// </summary>
        private void Delete()
        {
            try
            {
                if (MessageBox.Show(Resources.DeleteConfirmation, Global.AssemblyTitle,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The relations delete the contact's files and participations with it.
                    this.contactsBindingSource.RemoveCurrent();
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
        /// Check input data. Set errors and returns true if an error is found or the user does
        /// not keep a probable duplicate.
        /// </summary>
        private bool CheckInputData()
        {
            try
            {
                bool error = false;

                // Last and first name are required.
                foreach (Control control in new Control[] { this.lastNameComboBox, this.firstNameComboBox })
                {
                    if (control.Text.Trim() == "")
                    {
                        this.errorProvider.SetError(control, Resources.FieldRequiredMessage);
                        error = true;
                    }
                    else
                    {
                        this.errorProvider.SetError(control, "");
                    }
                }

                if (error)
                {
                    MessageBox.Show(Resources.InputDataValidationErrorMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return true;
                }

                OrganizerDataSet.ContactsRow contactRow = this.CurrentContact;

                // A saved contact is never taken for a duplicate of itself: with its names unchanged
                // it is not checked, and with its first and last name unchanged only the other
                // contacts are.
                bool namesKept = contactRow.RowState != DataRowState.Added && contactRow.HasVersion(DataRowVersion.Original) &&
                        contactRow["FirstName", DataRowVersion.Original].ToString() == contactRow.FirstName &&
                        contactRow["LastName", DataRowVersion.Original].ToString() == contactRow.LastName;
                if (namesKept && contactRow["MiddleName", DataRowVersion.Original].ToString() == contactRow.MiddleName)
                {
                    return false;
                }

                // Same first, father's and last name: the contact exists and is not saved again.
                if (contactRow.MiddleName != "" &&
                        DataSystem.Contacts.CheckContactExistenceByLastFirstMiddleName(
                            contactRow.FirstName, contactRow.LastName, contactRow.MiddleName))
                {
                    MessageBox.Show(Resources.ContactExistsMessage, Global.AssemblyTitle);
                    return true;
                }

                // Same first and last name only: probably the same person, the user decides.
                bool sameNames = namesKept ?
                    DataSystem.DataSet.Contacts.Any(other => other != contactRow && other.RowState != DataRowState.Deleted &&
                        other.FirstName == contactRow.FirstName && other.LastName == contactRow.LastName) :
                    DataSystem.Contacts.CheckContactExistenceByLastFirstName(contactRow.FirstName, contactRow.LastName);
                if (sameNames &&
                        MessageBox.Show(Resources.ContactProbablyExistsMessage, Global.AssemblyTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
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

        /// <summary>
        /// Shows the caption and the photo of the current contact.
        /// </summary>
        private void ShowContact()
        {
            OrganizerDataSet.ContactsRow contactRow = this.CurrentContact;
            this.Text = ContactText + " " + contactRow.LastName + " " + contactRow.FirstName;

            // The photo is not data-bound: Mono's binding cannot turn an empty photo into an
            // image. It is read here and written by the photo buttons.
            this.photoPictureBox.Image = contactRow.IsPhotoNull() || contactRow.Photo.Length == 0 ? null :
                                            Image.FromStream(new MemoryStream(contactRow.Photo));
        }
        #endregion // Save and Delete

        #region Photo
        /// <summary>
        /// Shows a dialog to choose an image, scales it down to the picture box and stores it in
        /// the format named by ImagesFormat, as EmployeeForm does.
        /// </summary>
        private void setPhotoBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.photoOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Image img = Image.FromFile(this.photoOpenFileDialog.FileName);

                    if (img.Height > this.photoPictureBox.Height || img.Width > this.photoPictureBox.Width)
                    {
                        int reducedHeight;
                        int reducedWidth;

                        if (img.Height > img.Width)
                        {
                            reducedWidth = (img.Width * this.photoPictureBox.Height) / img.Height;
                            reducedHeight = this.photoPictureBox.Height;
                        }
                        else
                        {
                            reducedHeight = (img.Height * this.photoPictureBox.Width) / img.Width;
                            reducedWidth = this.photoPictureBox.Width;
                        }

                        img = new Bitmap(img).GetThumbnailImage(reducedWidth, reducedHeight, ThumbnailCallback, IntPtr.Zero);
                    }

                    MemoryStream imgMemStrm = new MemoryStream();
                    img.Save(imgMemStrm, Settings.Default.ImagesFormat == "Jpeg" ? ImageFormat.Jpeg : ImageFormat.Bmp);

                    this.CurrentContact.Photo = imgMemStrm.ToArray();
                    this.photoPictureBox.Image = Image.FromStream(imgMemStrm);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "setPhotoBtn_Click", exc);
            }
        }

        /// <summary>
        /// This is passed to GetThumbnailImage. Returning false never asks it to abort.
        /// </summary>
        private bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Clears contact photo
        /// </summary>
        private void clearPhotoBtn_Click(object sender, EventArgs e)
        {
            this.CurrentContact.Photo = null;
            this.photoPictureBox.Image = null;
        }
        #endregion // Photo

        #region Files
        /// <summary>
        /// Adds a chosen file to the contact; it is written with the contact on save.
        /// </summary>
        private void addFileBtn_Click(object sender, EventArgs e)
        {
            try
            {
                this.fileOpenFileDialog.Title = Resources.OpenFileDialogTitle;
                if (this.fileOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A new contact joins its table first, so that its file has a parent row.
                    this.EndContactEdit();

                    OrganizerDataSet.ContactFilesRow fileRow = DataSystem.DataSet.ContactFiles.NewContactFilesRow();
                    fileRow.ContactID = this.CurrentContact.ContactID;
                    fileRow.FileName = Path.GetFileName(this.fileOpenFileDialog.FileName);
                    fileRow.File = System.IO.File.ReadAllBytes(this.fileOpenFileDialog.FileName);
                    DataSystem.DataSet.ContactFiles.AddContactFilesRow(fileRow);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "addFileBtn_Click", exc);
            }
        }

        /// <summary>
        /// Writes the selected file to the temporary folder and opens it with its program.
        /// </summary>
        private void OpenContactFile()
        {
            try
            {
                if (this.contactFilesBindingSource.Current == null)
                {
                    return;
                }

                OrganizerDataSet.ContactFilesRow fileRow = (this.contactFilesBindingSource.Current as DataRowView).Row
                                                                as OrganizerDataSet.ContactFilesRow;

                // The loaded rows carry no content; a file added in this form has it in the row
                // until it is saved.
                byte[] content = fileRow.IsFileNull() ?
                    DataSystem.ContactFiles.GetContactFile(fileRow.ContactFileID) : fileRow.File;

                if (content == null || content.Length == 0)
                {
                    MessageBox.Show(Resources.FileNotExistsMessage, Global.AssemblyTitle);
                    return;
                }

                string path = Path.Combine(Path.GetTempPath(), fileRow.FileName);
                System.IO.File.WriteAllBytes(path, content);
                Global.StartProcess(path);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "OpenContactFile", exc);
            }
        }

        private void openFileBtn_Click(object sender, EventArgs e)
        {
            this.OpenContactFile();
        }

        private void contactFilesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.OpenContactFile();
            }
        }

        #endregion // Files

        #region Mail and Printing
        /// <summary>
        /// Opens the default mail program with the personal e-mail, or the work e-mail when there
        /// is no personal one.
        /// </summary>
        public void SendMail()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.EndContactEdit();

                OrganizerDataSet.ContactsRow contactRow = this.CurrentContact;
                string email = contactRow.PersonalEmail != "" ? contactRow.PersonalEmail : contactRow.WorkEmail;

                if (email != "")
                    Global.StartProcess("mailto:" + email);
                else
                    MessageBox.Show(Resources.ContactHasNoEmailMessage, Global.AssemblyTitle);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SendMail", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepare contact report
        /// </summary>
        private void PrepareContactReport()
        {
            try
            {
                MainForm.InitPageSettings();

                this.EndContactEdit();
                OrganizerDataSet.ContactsRow contactRow = this.CurrentContact;

                this.report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "Contact");
                this.report.ReportName = ContactText + " " + contactRow.FullName;
                this.report.Document.DefaultPageSettings = Settings.Default.ContactPageSettings;
                this.report.Document.PrinterSettings = Settings.Default.ContactPageSettings.PrinterSettings;

                // The report gets a copy of this one contact only.
                OrganizerDataSet.ContactsDataTable contactsDataTable = new OrganizerDataSet.ContactsDataTable();
                contactsDataTable.ImportRow(contactRow);
                this.report.DataSource.Recordset = contactsDataTable;
            }
            catch (CaughtedException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareContactReport", exc);
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Prepare and display a print preview dialog.
        /// </summary>
        public void PreviewContact()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.PrepareContactReport();
                Global.PreviewDocument(this.report.Document);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewContact", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the print dialog and prints the contact.
        /// </summary>
        public void PrintContact()
        {
            try
            {
                MainForm.InitPageSettings();

                if (Settings.Default.ContactPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Settings.Default.ContactPageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Settings.Default.ContactPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Settings.Default.ContactPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Settings.Default.ContactPageSettings.Color;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The choices of the dialog are kept for later prints and previews.
                        Settings.Default.ContactPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Settings.Default.ContactPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Settings.Default.ContactPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        this.PrepareContactReport();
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
                ExceptionHandler.RecordException(this.Name, "PrintContact", exc);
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
            if (!Settings.Default.ContactPageSettings.PrinterSettings.IsValid)
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    Settings.Default.ContactPageSettings.PrinterSettings = new PrinterSettings();
                    Settings.Default.ContactPageSettings.Margins = new Margins(50, 50, 50, 50);
                }
                else
                {
                    MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                    return DialogResult.None;
                }
            }

            pageSetupDialog.PageSettings = Settings.Default.ContactPageSettings;
            pageSetupDialog.PrinterSettings = Settings.Default.ContactPageSettings.PrinterSettings;

            DialogResult result = pageSetupDialog.ShowDialog();

            if (result == DialogResult.OK)
                Settings.Default.ContactPageSettings = pageSetupDialog.PageSettings;

            return result;
        }
        #endregion // Mail and Printing

        #region Shortcuts
        private void ContactForm_Shown(object sender, EventArgs e)
        {
            this.lastNameComboBox.Focus();
        }

        private void ContactForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel; F12 and F11 are the shortcuts of the save commands.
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
        private void ContactForm_KeyPress(object sender, KeyPressEventArgs e)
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
