/*
 * Edits one row of the shared Notes table in DataSystem.DataSet through notesBindingSource, and
 * keeps the Concerns rows that link that note to departments in step with the checked nodes of the
 * department tree. The constructor fills the tree, checks the departments already linked to the
 * note, and moves the binding source to that note or to a newly added row. Command-bar clicks go
 * through commandManager_CommandClick to the save, delete, navigation, preview, print and
 * page-setup methods. Both save paths validate with CheckInputData, write Concerns rows and
 * timestamps, then call DataSystem.Update; closing with any result other than OK rejects pending
 * Notes changes. Preview and print both build the report through PrepareNoteReport and use the
 * NotePageSettings kept in application settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX;

namespace Organizer
{
    public partial class NoteForm : Form
    {
        #region Public Methods

        /// <summary>
        /// A null noteID opens the form on a new row; otherwise it opens on the note with that ID.
        /// Any exception is shown in a message box instead of being thrown, so the form can still
        /// open with only part of this setup done.
        /// </summary>
        public NoteForm(int? noteID)
        {
            InitializeComponent();

            try
            {
                MainForm.InitPageSettings();

                // Rebinds from the form's own organizerDataSet instance to the shared DataSet's
                // Notes table, so edits go into the same table that the save methods index by
                // position and DataSystem.Update is called for.
                notesBindingSource.DataSource = DataSystem.DataSet.Notes;

                foreach (OrganizerDataSet.DepartmentsRow dr in DataSystem.DataSet.Departments)
                {
                    // The node's Name holds the DepartmentID as text; the save methods read it
                    // back with int.Parse and build Select filters from it.
                    TreeNode node = this.departmentsTreeView.Nodes.Add(dr.DepartmentID.ToString(), dr.Name);

                    if (noteID != null)
                    {
                        // The filter is built by concatenation, for example "NoteID=5 AND
                        // DepartmentID=2", and the node is checked only when exactly one Concerns
                        // row matches it.
                        if (DataSystem.DataSet.Concerns.Select("NoteID=" + noteID.Value + " AND DepartmentID=" + dr.DepartmentID).Length == 1)
                        {
                            node.Checked = true;
                        }
                    }
                }

                if (noteID != null)
                {
                    int rowPosition = notesBindingSource.Find("NoteID", noteID);
                    notesBindingSource.Position = rowPosition;
                }
                else
                {
                    // Mono's AddNew does not move to the added row, so Position is set to it.
                    notesBindingSource.Position = notesBindingSource.IndexOf(notesBindingSource.AddNew());
                }

                // The theme objects are passed by ref, so SetTheme is able to replace the
                // instances held in these fields.
                Global.SetTheme(Properties.Settings.Default.Theme, ref visualStyleManager, ref commandManager);
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "CalendarEventForm", Ex);
            }
        }

        /// <summary>
        /// Builds the report from the current row and hands its document to the preview; the
        /// finally block restores the cursor even when preparing the report fails.
        /// </summary>
        public void PreviewNote()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrepareNoteReport();

                Global.PreviewDocument(report.Document);
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewNote", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Printing goes ahead only when the stored printer is valid. The dialog starts from the
        /// stored printer with the stored landscape, paper source and colour; on OK the chosen
        /// printer, paper source and colour are written back to NotePageSettings before the report
        /// is built, so the next print or preview starts from them.
        /// </summary>
        public void PrintNote()
        {
            try
            {
                MainForm.InitPageSettings();

                if (Properties.Settings.Default.NotePageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();

                    printDialog.PrinterSettings = Properties.Settings.Default.NotePageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.NotePageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.NotePageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.NotePageSettings.Color;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        Properties.Settings.Default.NotePageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Properties.Settings.Default.NotePageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.NotePageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        PrepareNoteReport();

                        Global.PrintDocument(report.Document);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintNote", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Disposing the designer's components container also disposes everything created with it,
        /// such as the command manager, binding sources, error provider and visual style manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Restores the size and window state that NoteForm_FormClosing saved the last time the
        /// form closed.
        /// </summary>
        private void NoteForm_Load(object sender, EventArgs e)
        {
            this.Size = Properties.Settings.Default.NoteFormSize;
            this.WindowState = Properties.Settings.Default.NoteFormWindowState;
        }

        /// <summary>
        /// Dispatches on the command's Key, which matches the keys set in the designer; a key not
        /// listed here does nothing. Previous and Next only move the binding source, and the bound
        /// text box, date labels and importance box follow the new current row.
        /// </summary>
        private void commandManager_CommandClick(object sender, CommandEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                switch (e.Command.Key)
                {
                    case "SaveAndClose":
                        SaveAndClose();
                        break;
                    case "SaveAndNew":
                        SaveAndNew();
                        break;
                    case "Delete":
                        DeleteNote();
                        break;
                    case "Preview":
                        PreviewNote();
                        break;
                    case "Print":
                        PrintNote();
                        break;
                    case "PageSetup":
                        PageSetup();
                        break;
                    case "Previous":
                        this.notesBindingSource.MovePrevious();
                        break;
                    case "Next":
                        this.notesBindingSource.MoveNext();
                        break;
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "commandManager_CommandClick", Ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Orientation is locked in the dialog and metric units are allowed. Returns the dialog's
        /// result, or None when no printer is installed; only on OK are the chosen page settings
        /// stored back into NotePageSettings.
        /// </summary>
        private DialogResult PageSetup()
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.EnableMetric = true;
            pageSetupDialog.AllowOrientation = false;

            MainForm.InitPageSettings();

            if (!Properties.Settings.Default.NotePageSettings.PrinterSettings.IsValid)
            {
                // An invalid stored printer is replaced by the default one. With no printers
                // installed, the dialog is never shown and None is returned.
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    Properties.Settings.Default.NotePageSettings.PrinterSettings = new PrinterSettings();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                    return DialogResult.None;
                }
            }

            pageSetupDialog.PageSettings = Properties.Settings.Default.NotePageSettings;
            pageSetupDialog.PrinterSettings = Properties.Settings.Default.NotePageSettings.PrinterSettings;

            DialogResult res = pageSetupDialog.ShowDialog();

            if (res == DialogResult.OK)
            {
                Properties.Settings.Default.NotePageSettings = pageSetupDialog.PageSettings;
            }

            return res;
        }

        /// <summary>
        /// Validate and EndEdit commit the control values and the binding source's pending edit
        /// into the row before anything is checked or saved. CheckInputData returns true when
        /// required data is missing, so the save runs only when it returns false.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                this.Validate();
                this.notesBindingSource.EndEdit();

                if (!CheckInputData())
                {
                    // Indexing the table by the binding position relies on the binding source
                    // having no sort or filter, so that its positions match the table's row
                    // indexes.
                    OrganizerDataSet.NotesRow notesRow = DataSystem.DataSet.Notes[this.notesBindingSource.Position];

                    foreach (TreeNode tn in this.departmentsTreeView.Nodes)
                    {
                        if (tn.Checked)
                        {
                            // A Concerns row is added only when none exists for this department
                            // and note, so saving twice with the same checks creates no
                            // duplicates.
                            OrganizerDataSet.ConcernsRow[] rows = (OrganizerDataSet.ConcernsRow[])DataSystem.DataSet.Concerns.Select("DepartmentID=" + tn.Name + " AND NoteID=" + notesRow.NoteID);
                            OrganizerDataSet.ConcernsRow concernsRow = null;
                            if (rows.Length == 0)
                            {
                                concernsRow = DataSystem.DataSet.Concerns.NewConcernsRow();
                                concernsRow.DepartmentID = int.Parse(tn.Name);
                                concernsRow.NoteID = notesRow.NoteID;

                                DataSystem.DataSet.Concerns.AddConcernsRow(concernsRow);
                            }
                        }
                        else
                        {
                            // For an unchecked department, only the first matching Concerns row is
                            // deleted.
                            OrganizerDataSet.ConcernsRow[] rows = (OrganizerDataSet.ConcernsRow[])DataSystem.DataSet.Concerns.Select("DepartmentID=" + tn.Name + " AND NoteID=" + notesRow.NoteID);
                            if (rows.Length != 0)
                            {
                                rows[0].Delete();
                            }
                        }
                    }

                    // CreationDate is set only on the first save of the row, while
                    // LastModificationDate is refreshed on every save.
                    if (notesRow.IsCreationDateNull())
                    {
                        notesRow.CreationDate = DateTime.Now;
                    }

                    notesRow.LastModificationDate = DateTime.Now;

                    // An exception from Update lands in the catch blocks before DialogResult is
                    // set, so the form stays open with the user's edits still in place.
                    DataSystem.Update();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndClose", Ex);
            }
        }

        /// <summary>
        /// Saves exactly as SaveAndClose does, but keeps the form open: afterwards it adds a fresh
        /// row, moves to it, clears every department check and puts focus back in the note text
        /// box.
        /// </summary>
        private void SaveAndNew()
        {
            try
            {
                this.Validate();
                notesBindingSource.EndEdit();

                if (!CheckInputData())
                {
                    OrganizerDataSet.NotesRow notesRow = DataSystem.DataSet.Notes[this.notesBindingSource.Position];

                    foreach (TreeNode tn in this.departmentsTreeView.Nodes)
                    {
                        if (tn.Checked)
                        {
                            OrganizerDataSet.ConcernsRow[] rows = (OrganizerDataSet.ConcernsRow[])DataSystem.DataSet.Concerns.Select("DepartmentID=" + tn.Name + " AND NoteID=" + notesRow.NoteID);
                            OrganizerDataSet.ConcernsRow concernsRow = null;
                            if (rows.Length == 0)
                            {
                                concernsRow = DataSystem.DataSet.Concerns.NewConcernsRow();
                                concernsRow.DepartmentID = int.Parse(tn.Name);
                                concernsRow.NoteID = notesRow.NoteID;

                                DataSystem.DataSet.Concerns.AddConcernsRow(concernsRow);
                            }
                        }
                        else
                        {
                            OrganizerDataSet.ConcernsRow[] rows = (OrganizerDataSet.ConcernsRow[])DataSystem.DataSet.Concerns.Select("DepartmentID=" + tn.Name + " AND NoteID=" + notesRow.NoteID);
                            if (rows.Length != 0)
                            {
                                rows[0].Delete();
                            }
                        }
                    }

                    if (notesRow.IsCreationDateNull())
                    {
                        notesRow.CreationDate = DateTime.Now;
                    }

                    notesRow.LastModificationDate = DateTime.Now;

                    DataSystem.Update();

                    this.notesBindingSource.Position = this.notesBindingSource.IndexOf(this.notesBindingSource.AddNew());

                    // The tree still shows the saved note's departments, so the checks are cleared
                    // for the new row.
                    foreach (TreeNode tn in this.departmentsTreeView.Nodes)
                    {
                        tn.Checked = false;
                    }

                    noteTextBox.Focus();
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveAndNew", Ex);
            }
        }

        /// <summary>
        /// After a Yes to the confirmation, the current row is removed and saved. DialogResult is
        /// set to OK so that NoteForm_FormClosing does not reject the deletion.
        /// </summary>
        private void DeleteNote()
        {
            try
            {
                if (MessageBox.Show(Properties.Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    notesBindingSource.RemoveCurrent();
                    DataSystem.Update();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "DeleteNote", Ex);
            }
        }

        /// <summary>
        /// Returns true when required data is missing. The only check is that the note text is not
        /// empty, so text made only of spaces passes. The error icon is set on the text box or
        /// cleared, and a single summary message is shown when anything is missing.
        /// </summary>
        private Boolean CheckInputData()
        {
            Boolean DatasAreNotCompleted = false;

            try
            {
                if (noteTextBox.Text == "")
                {
                    errorProvider.SetError(noteTextBox, Properties.Resources.FieldRequiredMessage);
                    DatasAreNotCompleted = true;
                }
                else
                {
                    errorProvider.SetError(noteTextBox, "");
                }

                if (DatasAreNotCompleted)
                {
                    MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (CaughtedException Ex)
            {
                // A CaughtedException is rethrown so the caller shows its message; any other
                // exception is recorded and replaced by one that carries the general message.
                throw Ex;
            }
            catch (Exception Ex)
            {
                ExceptionHandler.RecordException(this.Name, "CheckInputData", Ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys are seen even while a child control has focus. Escape
        /// closes with Cancel, which makes FormClosing discard unsaved edits; F12 saves and closes.
        /// </summary>
        private void NoteForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

            if (e.KeyCode == Keys.F12)
            {
                SaveAndClose();
            }
        }

        /// <summary>
        /// The size is stored only while the window is in the Normal state, so closing while
        /// maximized keeps the last normal size. Any result other than OK cancels the pending edit
        /// and rejects Notes changes, which also drops a row added by AddNew that was never saved.
        /// </summary>
        private void NoteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    Properties.Settings.Default.NoteFormSize = this.Size;
                }

                Properties.Settings.Default.NoteFormWindowState = this.WindowState;

                if (this.DialogResult != DialogResult.OK)
                {
                    this.notesBindingSource.CancelEdit();
                    DataSystem.DataSet.Notes.RejectChanges();
                }
            }
            catch (CaughtedException Ex)
            {
                MessageBox.Show(Ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "NoteForm_FormClosing", Ex);
            }
        }

        /// <summary>
        /// When the UpperCase setting is on, a lowercase key is swallowed and its uppercase form is
        /// sent instead. For example, 'a' is marked handled and "A" is sent; the resulting 'A' is
        /// not lowercase, so it passes through without another resend.
        /// </summary>
        private void NoteForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLower(e.KeyChar))
            {
                if (Properties.Settings.Default.UpperCase)
                {
                    SendKeys.Send(char.ToUpper(e.KeyChar).ToString());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reloads the "Note" report definition from OrganizerReports.xml in the application base
        /// directory on each call, commits pending edits, and copies the current row into a new
        /// one-row NotesDataTable. That table becomes the report's recordset, so the report shows
        /// only this note, and its page and printer settings come from NotePageSettings.
        /// </summary>
        private void PrepareNoteReport()
        {
            try
            {
                report.Load(AppDomain.CurrentDomain.BaseDirectory + @"OrganizerReports.xml", "Note");

                this.Validate();
                notesBindingSource.EndEdit();
                OrganizerDataSet.NotesRow noteRow = DataSystem.DataSet.Notes[this.notesBindingSource.Position];

                report.Document.DefaultPageSettings = Properties.Settings.Default.NotePageSettings;
                report.Document.PrinterSettings = Properties.Settings.Default.NotePageSettings.PrinterSettings;
                report.ReportName = "Σημείωση";
                OrganizerDataSet.NotesDataTable notesDataTable = new OrganizerDataSet.NotesDataTable();
                notesDataTable.ImportRow(noteRow);
                report.DataSource.Recordset = notesDataTable;
            }
            catch (CaughtedException Ex)
            {
                throw Ex;
            }
            catch (Exception Ex)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareNoteReport", Ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Opens the help page for creating a note when the user asks for help, for example with
        /// F1.
        /// </summary>
        private void NoteForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Global.ShowHelp(@"Pages\Notes\HowToCreateNewNote.html");
        }

        /// <summary>
        /// A click with X above 18 flips the node's check, so clicking anywhere on the row past
        /// that point toggles it; for example X = 40 toggles it. Clicks at 18 or less are left to
        /// the tree view.
        /// </summary>
        private void departmentsTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.X > 18)
            {
                e.Node.Checked = !e.Node.Checked;
            }
        }

        #endregion Private Methods
    }
}
