/*
 * Runs the calendar copy and paste, the notes list and the departments and employees list of the
 * main form. Copying keeps a clone of the one selected appointment in copiedCalendarEvent. Pasting
 * moves that stored copy to the selected day and adds a fresh clone of it to the schedule. Notes
 * and departments share one pattern: modal edit forms, radio buttons that switch grid layouts and
 * data sources, layouts saved to .gxl files in the application directory, delete prompts, and
 * printing through the shared gridEXPrintDocument, which a Prepare method points at the right grid
 * first. Most methods show a CaughtedException message as it is, and for any other exception show
 * a general message and record it.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Schedule;
using Janus.Windows.Ribbon;
namespace Organizer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Pastes the stored copy onto the first selected day under the current owner. The time of
        /// day and the duration stay the same. The stored copy itself is changed here, so the next
        /// paste starts from the last retimed copy. Nothing happens if nothing was copied.
        /// </summary>
        private void PasteCalendarEvent()
        {
            try
            {
                if (copiedCalendarEvent != null)
                {
                    // The owner key is parsed as an int. A key that is not numeric throws here,
                    // and the general handler below reports it.
                    copiedCalendarEvent.Owner = int.Parse(schedule.CurrentOwner.Key);
                    // Takes the date from the start of the selected days and the time from the
                    // copied start. For example, a copy starting at 09:00 on the 3rd, pasted with
                    // the 5th selected, gets 09:00 on the 5th.
                    DateTime startTime = new DateTime(schedule.SelectedDays.Start.Year, schedule.SelectedDays.Start.Month, schedule.SelectedDays.Start.Day, copiedCalendarEvent.StartTime.Hour, copiedCalendarEvent.StartTime.Minute, copiedCalendarEvent.StartTime.Second);
                    // The end is worked out before either time is assigned, so Duration still
                    // gives the original span. For 09:00 to 10:30, the new end is 10:30 on the
                    // target day.
                    DateTime endTime = startTime.Add(copiedCalendarEvent.Duration);

                    // The order of the two assignments keeps the start no later than the end after
                    // each step. When the copy lies before the selected day, the end moves forward
                    // first. For example, 3rd 09:00 to 10:30 pasted on the 5th first becomes the
                    // 3rd 09:00 to the 5th 10:30, then the 5th 09:00 to 10:30. Otherwise the start
                    // moves back first.
                    if (copiedCalendarEvent.StartTime < this.schedule.SelectedDays.Start)
                    {
                        copiedCalendarEvent.EndTime = endTime;
                        copiedCalendarEvent.StartTime = startTime;
                    }
                    else
                    {
                        // Reached when the copy starts on or after the midnight that begins the
                        // selected range, including a paste on the same day. Moving the start
                        // first keeps it before the old end.
                        copiedCalendarEvent.StartTime = startTime;
                        copiedCalendarEvent.EndTime = endTime;
                    }
                    // Each paste adds a new event, a clone of the stored copy.
                    ScheduleAppointment pastedCalendarEvent = (ScheduleAppointment)copiedCalendarEvent.Clone();
                    // The clone joins the schedule before its category is set. The category ID
                    // travels in Tag, which CopyCalendarEvent filled.
                    schedule.Appointments.Add(pastedCalendarEvent);
                    pastedCalendarEvent.SetValue("CalendarEventCategoryID", copiedCalendarEvent.Tag);
                    // Runs after every successful paste: Global.ClearReminders is called first,
                    // then DataSystem.Update.
                    Global.ClearReminders();
                    DataSystem.Update();
                }
            }
            catch (CaughtedException ex)
            {
                // A CaughtedException carries a message meant for display, so it is shown without
                // being recorded. The same handler pattern repeats in most methods below.
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                // Any other exception gets the general resource message. It is recorded under the
                // form name and this method's name, which is passed as a string literal and must
                // be kept in step if the method is renamed.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PasteCalendarEvent", ex);
                return;
            }
        }

        /// <summary>
        /// Keeps a copy only when exactly one appointment is selected. With no selection, or more
        /// than one, the previous copy stays in place for pasting.
        /// </summary>
        private void CopyCalendarEvent()
        {
            try
            {
                if (schedule.SelectedAppointments.Count == 1)
                {
                    // A clone is kept so that later edits to the selected appointment do not
                    // change what will be pasted.
                    copiedCalendarEvent = (ScheduleAppointment)schedule.SelectedAppointments[0].Clone();
                    // The category ID is stored in the clone's Tag, so PasteCalendarEvent can
                    // write it back with SetValue. When the value is null, Tag keeps whatever the
                    // clone already had.
                    if (schedule.SelectedAppointments[0].GetValue("CalendarEventCategoryID") != null)
                        copiedCalendarEvent.Tag = schedule.SelectedAppointments[0].GetValue("CalendarEventCategoryID");
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "CopyCalendarEvent", ex);
                return;
            }
        }
        /// <summary>
        /// Copies the schedule's current date into Global.CurrentScheduleDate each time the
        /// schedule's dates change.
        /// </summary>
        private void schedule_DatesChanged(object sender, EventArgs e)
        {
            Global.CurrentScheduleDate = schedule.Date;
        }


        #region Notes

        /// <summary>
        /// A null argument makes NoteForm open for a new note, and EditNote passes an existing ID
        /// instead. The result of the dialog is not checked.
        /// </summary>
        private void NewNote()
        {
            try
            {
                NoteForm noteForm = new NoteForm(null);
                noteForm.ShowDialog(this);
                // Forms shown with ShowDialog are not disposed when closed, so each one is
                // disposed here after it returns.
                noteForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "NewNote", ex);
                return;
            }
        }

        private void EditNote(int noteID)
        {
            try
            {
                NoteForm noteForm = new NoteForm(noteID);
                noteForm.ShowDialog(this);
                noteForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "EditNote", ex);
                return;
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button being cleared and for the one being
        /// checked. The Checked test lets only the newly checked button switch the layout.
        /// </summary>
        private void briefNotesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (briefNotesRad.Checked)
                {
                    notesGrid.CurrentLayout = notesGrid.Layouts["Brief"];
                    // The data source is assigned again after the layout switch, so the grid is
                    // bound to notesBindingSource for the new layout.
                    notesGrid.DataSource = notesBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "briefNotesRad_CheckedChanged", ex);
                return;
            }
        }

        private void detailedNotesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (detailedNotesRad.Checked)
                {
                    notesGrid.CurrentLayout = notesGrid.Layouts["Details"];
                    notesGrid.DataSource = notesBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "detailedNotesRad_CheckedChanged", ex);
                return;
            }
        }


        /// <summary>
        /// Refreshes the status bar whenever the notes grid gains or loses rows, for example after
        /// filtering or deleting.
        /// </summary>
        private void notesGrid_RowCountChanged(object sender, EventArgs e)
        {
            UpdateStatusBar();
        }

        /// <summary>
        /// Writes the notes grid layout to NotesGridSettings.gxl in the application base directory.
        /// LoadNotesGridLayout reads it back.
        /// </summary>
        private void SaveNotesGridLayout()
        {
            try
            {
                // Filters are removed first, so the saved layout holds no active filter.
                notesGrid.RemoveFilters();
                // FileMode.Create overwrites any earlier layout file.
                FileStream dataStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "NotesGridSettings.gxl", FileMode.Create);
                notesGrid.SaveLayoutFile(dataStream);
                dataStream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveNotesGridLayout", ex);
                return;
            }
        }

        /// <summary>
        /// A missing layout file is not an error. The grid then keeps the layout it already has.
        /// </summary>
        private void LoadNotesGridLayout()
        {
            try
            {
                string layoutFile = AppDomain.CurrentDomain.BaseDirectory + "NotesGridSettings.gxl";
                if (File.Exists(layoutFile))
                {
                    using (FileStream dataStream = new FileStream(layoutFile, FileMode.Open))
                    {
                        notesGrid.LoadLayoutFile(dataStream);
                        dataStream.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "LoadNotesGridLayout", ex);
                return;
            }
        }



        /// <summary>
        /// Cancels the delete when the user answers No. The wait cursor is set either way,
        /// including when the delete is cancelled.
        /// </summary>
        private void notesGrid_DeletingRecords(object sender, CancelEventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                e.Cancel = true;
            }
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Points the shared print document at the notes grid with the stored notes page settings.
        /// Every call starts with InitPageSettings, before those settings are read.
        /// </summary>
        private void PrepareNotesReport()
        {
            try
            {
                InitPageSettings();
                gridEXPrintDocument.DocumentName = "Σημειώσεις";
                gridEXPrintDocument.GridEX = notesGrid;
                gridEXPrintDocument.TranslateSystemColors = false;
                gridEXPrintDocument.DefaultPageSettings = Properties.Settings.Default.NotesPageSettings;
                gridEXPrintDocument.PrinterSettings = Properties.Settings.Default.NotesPageSettings.PrinterSettings;
            }
            catch (CaughtedException ex)
            {
                // Rethrows so the calling preview or print method shows the message.
                throw ex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareNotesReport", ex);
                // Records the original error here, then replaces it with a plain Exception
                // carrying the general message. The caller's general handler records that
                // replacement again under its own name.
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// The wait cursor covers both preparing and previewing. The finally block restores the
        /// default cursor on every path.
        /// </summary>
        private void PreviewNotes()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrepareNotesReport();
                Global.PreviewDocument(gridEXPrintDocument);
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewNotes", ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the notes grid after the user confirms a print dialog. The dialog is seeded from
        /// the stored notes settings, and the user's choices are stored back before printing.
        /// </summary>
        private void PrintNotes()
        {
            try
            {
                InitPageSettings();
                // An invalid stored printer shows InvalidPrinterError, and no dialog opens.
                if (Properties.Settings.Default.NotesPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Properties.Settings.Default.NotesPageSettings.PrinterSettings;
                    // Landscape, paper source and colour are copied from the stored page settings
                    // into the dialog's printer defaults, so the dialog opens with them.
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.NotesPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.NotesPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.NotesPageSettings.Color;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The choices are stored back so the next print or preview starts from
                        // them. PrepareNotesReport runs after this step so that the document uses
                        // them.
                        Properties.Settings.Default.NotesPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Properties.Settings.Default.NotesPageSettings.Landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
                        Properties.Settings.Default.NotesPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.NotesPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        PrepareNotesReport();
                        Global.PrintDocument(gridEXPrintDocument);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintNotes", ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Picks the Importance icon as the importance value plus one. For example, importance 0
        /// gives image 1, and -1 gives image 0.
        /// </summary>
        private void notesGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                // A null or non-numeric Importance value throws inside this try and is ignored,
                // leaving the row's image index unchanged.
                e.Row.Cells["Importance"].ImageIndex = int.Parse(e.Row.Cells["Importance"].Value.ToString()) + 1;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Employees-Departments

        /// <summary>
        /// The department tabs are rebuilt only when the employee form closes with OK. A cancelled
        /// dialog leaves them as they are.
        /// </summary>
        private void NewEmployee()
        {
            try
            {
                EmployeeForm employeeForm = new EmployeeForm(null);
                if (employeeForm.ShowDialog(this) == DialogResult.OK)
                {
                    SetDepartmentsTabs();
                }
                employeeForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "NewEmployee", ex);
                return;
            }
        }

        /// <summary>
        /// Same flow as NewEmployee, but the form opens on an existing employee ID.
        /// </summary>
        private void EditEmployee(int employeeID)
        {
            try
            {
                EmployeeForm employeeForm = new EmployeeForm(employeeID);
                if (employeeForm.ShowDialog(this) == DialogResult.OK)
                {
                    SetDepartmentsTabs();
                }
                employeeForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "EditEmployee", ex);
                return;
            }
        }

        /// <summary>
        /// Rebuilds the department tabs only when a new department is confirmed with OK.
        /// </summary>
        private void NewDepartment()
        {
            try
            {
                DepartmentForm departmentForm = new DepartmentForm(null);
                if (departmentForm.ShowDialog(this) == DialogResult.OK)
                {
                    SetDepartmentsTabs();
                }
                departmentForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "NewDepartment", ex);
                return;
            }
        }

        /// <summary>
        /// Same flow as NewDepartment, but for an existing department ID.
        /// </summary>
        private void EditDepartment(int departmentID)
        {
            try
            {
                DepartmentForm departmentForm = new DepartmentForm(departmentID);
                if (departmentForm.ShowDialog(this) == DialogResult.OK)
                {
                    SetDepartmentsTabs();
                }
                departmentForm.Dispose();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "EditDepartment", ex);
                return;
            }
        }

        /// <summary>
        /// Both department layouts bind departmentsBindingSource. The three employee layouts below
        /// bind employeesBindingSource, so one grid shows either table.
        /// </summary>
        private void briefDepartmentsRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (briefDepartmentsRad.Checked)
                {
                    departmentsEmployeesGrid.CurrentLayout = departmentsEmployeesGrid.Layouts["BriefDepartments"];
                    departmentsEmployeesGrid.DataSource = departmentsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "briefDepartmentsRad_CheckedChanged", ex);
                return;
            }
        }

        /// <summary>
        /// Acts only for the radio button that became checked, as in the other layout handlers.
        /// </summary>
        private void departmentsWithEmployeesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (departmentsWithEmployeesRad.Checked)
                {
                    departmentsEmployeesGrid.CurrentLayout = departmentsEmployeesGrid.Layouts["DepartmentsWithEmployees"];
                    departmentsEmployeesGrid.DataSource = departmentsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "departmentsWithEmployeesRad_CheckedChanged", ex);
                return;
            }
        }

        /// <summary>
        /// Switches the shared grid to employee rows with the BriefEmployees layout.
        /// </summary>
        private void briefEmployeesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (briefEmployeesRad.Checked)
                {
                    departmentsEmployeesGrid.CurrentLayout = departmentsEmployeesGrid.Layouts["BriefEmployees"];
                    departmentsEmployeesGrid.DataSource = employeesBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "briefEmployeesRad_CheckedChanged", ex);
                return;
            }
        }

        /// <summary>
        /// Switches the shared grid to employee rows with the DetailedEmployees layout.
        /// </summary>
        private void detailedEmployeesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (detailedEmployeesRad.Checked)
                {
                    departmentsEmployeesGrid.CurrentLayout = departmentsEmployeesGrid.Layouts["DetailedEmployees"];
                    departmentsEmployeesGrid.DataSource = employeesBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "detailedEmployeesRad_CheckedChanged", ex);
                return;
            }
        }

        /// <summary>
        /// Switches the shared grid to employee rows with the EmployeesByDepartment layout.
        /// </summary>
        private void employeesByDepartmentRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (employeesByDepartmentRad.Checked)
                {
                    departmentsEmployeesGrid.CurrentLayout = departmentsEmployeesGrid.Layouts["EmployeesByDepartment"];
                    departmentsEmployeesGrid.DataSource = employeesBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "employeesByDepartmentRad_CheckedChanged", ex);
                return;
            }
        }


        /// <summary>
        /// Same as SaveNotesGridLayout for the shared departments and employees grid. It writes
        /// DepartmentsEmployeesGridSettings.gxl after removing filters.
        /// </summary>
        private void SaveDepartmentsEmployeesGridLayout()
        {
            try
            {
                departmentsEmployeesGrid.RemoveFilters();
                FileStream dataStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "DepartmentsEmployeesGridSettings.gxl", FileMode.Create);
                departmentsEmployeesGrid.SaveLayoutFile(dataStream);
                dataStream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveDepartmentsEmployeesGridLayout", ex);
                return;
            }
        }

        /// <summary>
        /// Loads the saved departments and employees layout if the file exists, and otherwise
        /// leaves the grid as it is.
        /// </summary>
        private void LoadDepartmentsEmployeesGridLayout()
        {
            try
            {
                string layoutFile = AppDomain.CurrentDomain.BaseDirectory + "DepartmentsEmployeesGridSettings.gxl";
                if (File.Exists(layoutFile))
                {
                    using (FileStream dataStream = new FileStream(layoutFile, FileMode.Open))
                    {
                        departmentsEmployeesGrid.LoadLayoutFile(dataStream);
                        dataStream.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "LoadDepartmentsEmployeesGridLayout", ex);
                return;
            }
        }


        /// <summary>
        /// Chooses the confirmation text by the table key of the current row. Rows from any table
        /// other than Employees or Departments are deleted without a prompt.
        /// </summary>
        private void departmentsEmployeesGrid_DeletingRecords(object sender, CancelEventArgs e)
        {
            if (departmentsEmployeesGrid.GetRow().Table.Key == "Employees")
            {
                if (MessageBox.Show(Properties.Resources.DeleteEmployeeConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                // The wait cursor is set even when the user answers No and the delete is
                // cancelled.
                Cursor.Current = Cursors.WaitCursor;
                return;
            }

            if (departmentsEmployeesGrid.GetRow().Table.Key == "Departments")
            {
                if (MessageBox.Show(Properties.Resources.DeleteDepartmentConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                Cursor.Current = Cursors.WaitCursor;
                return;
            }
        }

        /// <summary>
        /// Unlike PrepareNotesReport, this calls InitPageSettings only when the stored departments
        /// and employees settings are null. Otherwise the existing settings are kept.
        /// </summary>
        private void PrepareDepartmentsEmployeesReport()
        {
            try
            {
                if (Properties.Settings.Default.DepartmentsEmployeesPageSettings == null)
                {
                    InitPageSettings();
                }
                gridEXPrintDocument.DocumentName = "Τμήματα-Εργαζόμενοι";
                gridEXPrintDocument.GridEX = departmentsEmployeesGrid;
                gridEXPrintDocument.TranslateSystemColors = false;
                gridEXPrintDocument.DefaultPageSettings = Properties.Settings.Default.DepartmentsEmployeesPageSettings;
                gridEXPrintDocument.PrinterSettings = Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings;
            }
            catch (CaughtedException ex)
            {
                // Rethrows so the calling preview or print method shows the message.
                throw ex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareDepartmentsEmployeesReport", ex);
                // The original error is recorded here, and the caller records the replacement
                // exception again.
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Previews the departments and employees grid, with the wait cursor shown until the
        /// finally block.
        /// </summary>
        private void PreviewDepartmentsEmployees()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrepareDepartmentsEmployeesReport();
                Global.PreviewDocument(gridEXPrintDocument);
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewDepartmentsEmployees", ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors PrintNotes for the departments and employees grid, using
        /// DepartmentsEmployeesPageSettings for the validity check, the dialog seed and the stored
        /// choices.
        /// </summary>
        private void PrintDepartmentsEmployees()
        {
            try
            {
                InitPageSettings();
                if (Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.DepartmentsEmployeesPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.DepartmentsEmployeesPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.DepartmentsEmployeesPageSettings.Color;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The dialog's choices are stored before the report is prepared, so the
                        // printed document uses them.
                        Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Properties.Settings.Default.DepartmentsEmployeesPageSettings.Landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
                        Properties.Settings.Default.DepartmentsEmployeesPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.DepartmentsEmployeesPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        PrepareDepartmentsEmployeesReport();
                        Global.PrintDocument(gridEXPrintDocument);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintDepartmentsEmployees", ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills ScaledPhoto only for tables that have a Photo column and rows whose photo is not
        /// null. The photo is scaled so its longer side is 100 pixels, keeping the aspect ratio.
        /// </summary>
        private void departmentsEmployeesGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.Table.Columns.Contains("Photo"))
            {
                if (e.Row.Cells["Photo"].Value != null)
                {
                    Image image = (Image)e.Row.Cells["Photo"].Value;
                    // Photos no larger than 100 by 100 are shown as they are. Only larger ones are
                    // scaled down.
                    if (image.Height > 100 || image.Width > 100)
                    {
                        int imgHeight = image.Height;
                        int imgWidth = image.Width;
                        int scaledWidth = 0;
                        int scaledHeight = 0;
                        // Integer division truncates the shorter side. A 300 wide, 700 high photo
                        // becomes 42 by 100, since 30000 / 700 is 42.86. A 400 by 200 photo
                        // becomes 100 by 50.
                        if (imgHeight > imgWidth)
                        {
                            scaledWidth = (imgWidth * 100) / imgHeight;
                            scaledHeight = 100;
                        }
                        else
                        {
                            scaledHeight = (imgHeight * 100) / imgWidth;
                            scaledWidth = 100;
                        }
                        Image.GetThumbnailImageAbort imgCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                        // The thumbnail is taken from a Bitmap copy of the photo, and the copy is
                        // disposed once the thumbnail exists. The photo in the cell is not
                        // changed.
                        Bitmap bmpImage = new System.Drawing.Bitmap(image);
                        e.Row.Cells["ScaledPhoto"].Image = bmpImage.GetThumbnailImage(scaledWidth, scaledHeight, imgCallback, IntPtr.Zero);
                        bmpImage.Dispose();
                    }
                    else
                    {
                        e.Row.Cells["ScaledPhoto"].Image = image;
                    }
                }
            }
        }

        #endregion Employees-Departments

        /// <summary>
        /// Gives each appointment read from the data source a key equal to its CalendarEventID
        /// column, converted to text.
        /// </summary>
        private void schedule_AppointmentRead(object sender, AppointmentEventArgs e)
        {
            e.Appointment.Key = e.Appointment.GetValue("CalendarEventID").ToString();
        }

        /// <summary>
        /// Disposes the components container created by the designer before the base form is
        /// disposed. This happens only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
