/*
 * Drives the calendar side of the main window: it prints and previews the schedule, builds the
 * department tabs that decide whose calendars are visible, and moves data by drag and drop between
 * the department notes grid and the schedule. SetDepartmentsTabs rebuilds the tabs and the owner
 * list from the shared DataSystem data set, then narrows the schedule and the notes grid to the
 * selected department with SetOwners and SetDepartmentNotes; the tab-change handler repeats those
 * two calls. Dropping a note on the schedule turns it into an appointment and unlinks it from the
 * department, while dropping an appointment on the grid links a matching or new note to the
 * department. The draggedCalendarEvent field carries the appointment from schedule_AppointmentDrag
 * to the grid's drag handlers. Most methods show a message for CaughtedException, and show a
 * generic message and record any other exception, instead of letting it propagate.
 */
using System;
using System.Windows.Forms;
using Organizer.Properties;
using Janus.Windows.Schedule;
using Janus.Windows.GridEX;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Drawing.Printing;

namespace Organizer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets up schedulePrintDocument from the saved settings for the current schedule view, for
        /// PreviewCalendar and PrintCalendar to use. It catches its own errors, so a caller goes on
        /// to preview or print even when this setup failed part way.
        /// </summary>
        private void PrepareCalendarReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The saved page settings must exist before they are copied to the document,
                // because the printer is then taken from those same settings.
                if (Settings.Default.CalendarPageSettings == null)
                    InitPageSettings();

                schedulePrintDocument.DocumentName = "Ημερολόγιο";

                // Εκχώρηση των αποθηκευμένων στο Registry ρυθμίσεων της σελίδας
                schedulePrintDocument.DefaultPageSettings = Settings.Default.CalendarPageSettings;

                // Εκχώρηση του Printer στο αντικείμενο της εκτύπωσης
                schedulePrintDocument.PrinterSettings = schedulePrintDocument.DefaultPageSettings.PrinterSettings;

                // The views are tested with separate if statements. A view that none of them names
                // keeps whatever StartTime, EndTime and LayoutPages the document already holds
                // from an earlier print.
                if (schedule.View == ScheduleView.Day ||
                    schedule.View == ScheduleView.CustomWeek)
                {
                    schedulePrintDocument.StartTime = Settings.Default.CalendarPrintDailyStartTime;
                    schedulePrintDocument.EndTime = Settings.Default.CalendarPrintDailyEndTime;
                }
                
                if (schedule.View == ScheduleView.Week)
                {
                    schedulePrintDocument.StartTime = Settings.Default.CalendarPrintWeeklyStartTime;
                    schedulePrintDocument.EndTime = Settings.Default.CalendarPrintWeeklyEndTime;

                    // A stored layout value of 0 selects automatic page layout, and any other
                    // value turns it off. For example, 1 gives LayoutPages.None.
                    if (Settings.Default.CalendarWeeklyLayout == 0)
                        schedulePrintDocument.LayoutPages = LayoutPages.Auto;
                    else
                        schedulePrintDocument.LayoutPages = LayoutPages.None;
                }

                if (schedule.View == ScheduleView.Month)
                {
                    // Only this branch sets GrayShading, and it always sets it to false, so the
                    // property stays false on the document for later prints in other views.
                    schedulePrintDocument.GrayShading = false;

                    if (Settings.Default.CalendarMonthlyLayout == 0)
                        schedulePrintDocument.LayoutPages = LayoutPages.Auto;
                    else
                        schedulePrintDocument.LayoutPages = LayoutPages.None;
                }
            }
            catch (CaughtedException cex)
            {
                // The message of a CaughtedException is shown as it is. Any other exception gets
                // the generic resource message and is recorded under the form name and the method
                // name, and the handlers below follow the same pattern.
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "PrepareCalendarReport", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// PrepareCalendarReport resets the cursor to the default in its own finally block, so the
        /// wait cursor set here is already gone when Global.PreviewDocument runs.
        /// </summary>
        private void PreviewCalendar()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                PrepareCalendarReport();

                Global.PreviewDocument(schedulePrintDocument);
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "PreviewCalendar", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void PrintCalendar()
        {
            try
            {
                // Unlike PrepareCalendarReport, this method calls InitPageSettings every time, so
                // the page settings exist before IsValid is read from them.
                InitPageSettings();

                // PrinterSettings.IsValid tells whether the stored printer name refers to an
                // installed printer. If it does not, the user sees the invalid-printer message and
                // nothing is printed.
                if (Settings.Default.CalendarPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    // The dialog starts with the stored printer, and the stored orientation, paper
                    // source and colour are copied onto its default page settings so they appear
                    // preselected.
                    printDialog.PrinterSettings = Settings.Default.CalendarPageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Settings.Default.CalendarPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Settings.Default.CalendarPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Settings.Default.CalendarPageSettings.Color;
                    // If the dialog is cancelled, nothing is sent to the printer.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The user's choices are written back into the stored page settings before
                        // PrepareCalendarReport runs, because that method copies these settings
                        // onto schedulePrintDocument. If the two steps were swapped, the document
                        // would print with the old choices.
                        Settings.Default.CalendarPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Settings.Default.CalendarPageSettings.Landscape = printDialog.PrinterSettings.DefaultPageSettings.Landscape;
                        Settings.Default.CalendarPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Settings.Default.CalendarPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        PrepareCalendarReport();

                        Global.PrintDocument(schedulePrintDocument);
                    }
                }
                else
                    MessageBox.Show(Resources.InvalidPrinterError, Global.AssemblyTitle);
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "PrintCalendar", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        private void calendar_SelectionChanged(object sender, EventArgs e)
        {
            UpdateCommands();
        }

        /// <summary>
        /// Keeps a single reminder window in Global.ReminderForm. A new one is created when there
        /// is none or the old one has been disposed, and the schedule is refetched after it is
        /// shown. Otherwise the existing window is shown again and brought to the front, without a
        /// refetch.
        /// </summary>
        private void ShowReminderForm()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (Global.ReminderForm == null)
                {
                    Global.ReminderForm = new ReminderForm(schedule);

                    Global.ReminderForm.Show();
                    schedule.Refetch();
                }
                else
                {
                    if (Global.ReminderForm.IsDisposed)
                    {
                        Global.ReminderForm = new ReminderForm(schedule);

                        Global.ReminderForm.Show();
                        schedule.Refetch();
                    }
                    else
                    {
                        Global.ReminderForm.Show();
                        Global.ReminderForm.BringToFront();
                    }
                }
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "ShowReminderForm", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the owners of employees in the given department who have a calendar, and hides the
        /// owners of every other employee who has a calendar. Owners are found by the string form
        /// of EmployeeID, which is the key SetDepartmentsTabs gives each owner it adds.
        /// </summary>
        private void SetOwners(int departmentID)
        {
            try
            {
                OrganizerDataSet.EmployeesRow[] fittedEmployees = (OrganizerDataSet.EmployeesRow[])DataSystem.DataSet.Employees.Select("DepartmentID=" + departmentID.ToString() + " AND HasCalendar=true");
                // For department 3 the two filters read "DepartmentID=3 AND HasCalendar=true" and
                // "NOT DepartmentID=3 AND HasCalendar=true". The first array is made visible and
                // the second is hidden.
                OrganizerDataSet.EmployeesRow[] notFittedEmployees = (OrganizerDataSet.EmployeesRow[])DataSystem.DataSet.Employees.Select("NOT DepartmentID=" + departmentID.ToString() + " AND HasCalendar=true");

                foreach (OrganizerDataSet.EmployeesRow employee in fittedEmployees)
                    schedule.Owners[employee.EmployeeID.ToString()].Visible = true;

                foreach (OrganizerDataSet.EmployeesRow employee in notFittedEmployees)
                    schedule.Owners[employee.EmployeeID.ToString()].Visible = false;

                // The owner header is hidden only when HideUniqueOwnerHeader is on and exactly one
                // employee fits. With the setting on and one fitted employee, the result is false;
                // with two, it is true.
                schedule.ShowOwnersHeader = !Settings.Default.HideUniqueOwnerHeader || (fittedEmployees.Length != 1);
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "SetOwners", ex);
            }
        }

        /// <summary>
        /// Rebuilds the department tabs and the schedule's owner list from the data set, and keeps
        /// the earlier department selected when it still has a tab. SelectedTabChanged is detached
        /// while the tabs are cleared and refilled, and reattached in the finally block, so the
        /// handler does not run during the rebuild. SetOwners and SetDepartmentNotes are called
        /// directly at the end instead.
        /// </summary>
        private void SetDepartmentsTabs()
        {
            try
            {
                schedule.SuspendLayout();
                departmentsTab.SuspendLayout();

                departmentsTab.SelectedTabChanged -= new Janus.Windows.UI.Tab.TabEventHandler(departmentsTab_SelectedTabChanged);

                ScheduleAppointmentOwner newSchedulerOwner;
                // The value -1 means no earlier selection. A tab key is the DepartmentID as text,
                // so it parses back to the ID.
                int departmentID = -1;
                if (departmentsTab.SelectedTab != null)
                    departmentID = int.Parse(departmentsTab.SelectedTab.Key);

                departmentsTab.TabPages.Clear();
                // Tabs follow the row order of the Departments table. A department gets a tab only
                // if at least one of its employees has HasCalendar set, and the tab's Key holds
                // its DepartmentID.
                for (int i = 0; i < DataSystem.DataSet.Departments.Count; i++)
                    // Προσθήκη του tab μόνο εάν υπάρχει σύνδεση με υπάλληλο που να εμφανίζει ημερολόγιο
                    if (DataSystem.DataSet.Employees.Select("DepartmentID=" + DataSystem.DataSet.Departments[i].DepartmentID.ToString() + " AND HasCalendar=True").Length > 0)
                    {
                        Janus.Windows.UI.Tab.UITabPage tabPage = new Janus.Windows.UI.Tab.UITabPage(DataSystem.DataSet.Departments[i].Name);
                        tabPage.Key = DataSystem.DataSet.Departments[i].DepartmentID.ToString();

                        departmentsTab.TabPages.Add(tabPage);
                    }

                departmentsTab.Visible = departmentsTab.TabPages.Count > 0;
                schedule.Enabled = departmentsTab.TabPages.Count > 0;
                
                UpdateCommands();

                // With no qualifying department, the tab strip is hidden, the schedule is disabled
                // and its owners are cleared before the early return. The finally block still
                // resumes layout and reattaches the tab handler.
                if (departmentsTab.TabPages.Count == 0)
                {
                    schedule.Owners.Clear();
                    UpdateCommands();
                    return;
                }

                // The earlier department is selected again if it still has a tab. Otherwise the
                // first tab, meaning the first qualifying department in table order, is selected
                // and departmentID is taken from its key. For example, if department 5 was
                // selected and only departments 2 and 7 now qualify, tab 2 is selected and
                // departmentID becomes 2.
                if (departmentsTab.TabPages.Contains(departmentID.ToString()))
                    departmentsTab.SelectedTab = departmentsTab.TabPages[departmentID.ToString()];
                else
                    if (departmentsTab.TabPages.Count > 0)
                    {
                        departmentsTab.SelectedIndex = 0;
                        departmentID = int.Parse(departmentsTab.TabPages[0].Key);
                    }

                SetDepartmentNotes(departmentID);

                // Visibility is set again here: the tab strip is hidden only when
                // HideUniqueDepartmentTab is on and there is exactly one tab.
                departmentsTab.Visible = !Settings.Default.HideUniqueDepartmentTab || (departmentsTab.TabPages.Count != 1);

                // Owners are rebuilt for every employee with a calendar, in all departments.
                // SetOwners then only switches their visibility, so changing tabs does not rebuild
                // the list.
                schedule.Owners.Clear();

                // Προσθήκη των υπαλλήλων που δε θα περάσουν το Fit Filter
                for (int i = 0; i < DataSystem.DataSet.Employees.Select("HasCalendar=True").Length; i++)
                {
                    OrganizerDataSet.EmployeesRow employee = (OrganizerDataSet.EmployeesRow)DataSystem.DataSet.Employees.Select("HasCalendar=True")[i];

                    // The owner value is the numeric EmployeeID and its key is the same ID as
                    // text. schedule_DragDrop parses that key into an appointment's Owner, and
                    // SetOwners looks owners up by it.
                    newSchedulerOwner = new ScheduleAppointmentOwner(employee.EmployeeID, employee.FullName);
                    newSchedulerOwner.Key = employee.EmployeeID.ToString();

                    schedule.Owners.Add(newSchedulerOwner);
                }

                SetOwners(departmentID);
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "SetDepartmentsTabs", ex);
            }
            finally
            {
                schedule.ResumeLayout();
                departmentsTab.ResumeLayout();

                departmentsTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(departmentsTab_SelectedTabChanged);
            }
        }
        
        /// <summary>
        /// A tab change narrows both the schedule owners and the notes grid to the department whose
        /// ID is parsed from the new tab's key.
        /// </summary>
        private void departmentsTab_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            try
            {
                SetOwners(int.Parse(e.Page.Key));
                SetDepartmentNotes(int.Parse(e.Page.Key));
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "departmentsTab_SelectedTabChanged", ex);
            }
        }

        private void schedule_Enter(object sender, EventArgs e)
        {
            try
            {
                UpdateCommands();
            }
            catch (CaughtedException cex)
            {
                // RejectChanges discards every pending change in the shared data set, not only
                // changes made in the calendar.
                DataSystem.DataSet.RejectChanges();
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "schedule_Enter", ex);
            }
        }

        private void departmentNotesGrid_Enter(object sender, EventArgs e)
        {
            // Entering the notes grid clears the appointment selection on the schedule, so that
            // UpdateCommands works from the grid's state.
            schedule.SelectedAppointments.Clear();

            UpdateCommands();
        }

        private void departmentNotesGrid_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A left double-click on the grid's filter row starts a new note through NewNote.
                if ((e.Clicks == 2) && (e.Button == MouseButtons.Left))
                {
                    Point p = departmentNotesGrid.PointToClient(Cursor.Position);
                    GridArea gridArea = departmentNotesGrid.HitTest(p.X, p.Y);
                    if ((gridArea == GridArea.FilterRow) && (gridArea != GridArea.Cell))
                        NewNote();
                }

                // A single left click on a cell, while exactly one row is selected, starts a move
                // drag that carries a three-element string array.
                if ((departmentNotesGrid.SelectedItems.Count == 1) && (e.Button == MouseButtons.Left) && (e.Clicks == 1))
                    if (departmentNotesGrid.HitTest() == GridArea.Cell)
                    {
                        // The array order is fixed, and schedule_DragDrop reads it by position.
                        // Element 0 is the "ImportantNotes" tag, element 1 is the NoteID as text
                        // and element 2 is the Note cell's display text.
                        string[] dataToDrop = new string[3];

                        dataToDrop[0] = "ImportantNotes";
                        dataToDrop[1] = departmentNotesGrid.GetRow().Cells["NoteID"].Value.ToString();
                        dataToDrop[2] = departmentNotesGrid.GetRow().Cells["Note"].Text;

                        departmentNotesGrid.DoDragDrop(dataToDrop, DragDropEffects.Move);
                    }
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "importantNotesGrid_MouseDown", ex);
            }
        }

        private void schedule_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Εάν οι αποθηκευμένες στον Clipboard πληροφορίες ενός string
                if (e.Data.GetDataPresent(typeof(string[])))
                    e.Effect = DragDropEffects.Move;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (CaughtedException cex)
            {
                e.Effect = DragDropEffects.None;
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "schedule_DragEnter", ex);
            }
        }

        private void schedule_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Εάν το σύστημα επιτρέπεται να εκτελέσει το DragDrop (Target Element)
                if ((((string[])e.Data.GetData(typeof(string[]))) != null) &&
                    (e.Effect == DragDropEffects.Move) &&
                    (((string[])e.Data.GetData(typeof(string[])))[0] == "ImportantNotes") &&
                    (schedule.GetOwnerAt() != null))
                {
                    // The appointment starts at the date and time of day under the pointer and
                    // lasts one schedule interval. For example, a drop at 10:30 with
                    // MinuteInterval 15 gives 10:30 to 10:45.
                    DateTime startTime = schedule.GetDateAt() + schedule.GetTimeAt();
                    TimeSpan duration = new TimeSpan(0, schedule.MinuteInterval, 0);
                    ScheduleAppointment newSchedulerAppointment = new ScheduleAppointment(startTime, startTime.Add(duration));
                    // The appointment belongs to the employee whose ID is parsed from the key of
                    // the owner under the pointer, and its text is the note text from element 2.
                    newSchedulerAppointment.Owner = int.Parse(schedule.GetOwnerAt().Key);
                    newSchedulerAppointment.Text = ((string[])e.Data.GetData(typeof(string[])))[2];
                    schedule.Appointments.Add(newSchedulerAppointment);

                    // Only the note's link to the currently selected department is removed. The
                    // Notes row is then deleted only if no Concerns row refers to it any more.
                    // DataTable.Select skips rows already marked deleted, so the link just removed
                    // is not counted. For example, a note linked to departments 2 and 4 and
                    // dropped from tab 2 keeps its link to department 4 and is not deleted.
                    OrganizerDataSet.ConcernsRow[] departmentNotes = (OrganizerDataSet.ConcernsRow[])DataSystem.DataSet.Concerns.Select("DepartmentID=" + departmentsTab.SelectedTab.Key + " AND NoteID=" + ((string[])e.Data.GetData(typeof(string[])))[1]);
                    if (departmentNotes.Length > 0)
                        departmentNotes[0].Delete();

                    if (DataSystem.DataSet.Concerns.Select("NoteID=" + ((string[])e.Data.GetData(typeof(string[])))[1]).Length == 0)
                        DataSystem.DataSet.Notes.FindByNoteID(int.Parse(((string[])e.Data.GetData(typeof(string[])))[1])).Delete();

                    Global.ClearReminders();

                    // A single DataSystem.Update saves the link removal and any deletion of the
                    // note.
                    DataSystem.Update();
                }
            }
            catch (CaughtedException cex)
            {                
                // A CaughtedException rolls back all unsaved data-set changes, including the
                // deletions just made. Other exceptions leave the pending changes in place.
                DataSystem.DataSet.RejectChanges();
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "schedule_DragDrop", ex);
            }
        }

        private void departmentNotesGrid_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // A copy is offered only while draggedCalendarEvent holds an appointment.
                // schedule_AppointmentDrag sets that field, and it is cleared when the drag is
                // cancelled or after a drop on the grid.
                if (draggedCalendarEvent != null)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            }
            catch (CaughtedException cex)
            {
                e.Effect = DragDropEffects.None;
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "importantNotesGrid_DragEnter", ex);
            }
        }
        
        /// <summary>
        /// Replaces any filter on the root table with DepartmentID equal to the given ID, so only
        /// that department's notes show. It has no error handling of its own, so exceptions go to
        /// the caller.
        /// </summary>
        private void SetDepartmentNotes(int selectedDepartmentID)
        {
            departmentNotesGrid.RootTable.RemoveFilter();
            departmentNotesGrid.RootTable.FilterCondition = new GridEXFilterCondition(departmentNotesGrid.RootTable.Columns["DepartmentID"], Janus.Windows.GridEX.ConditionOperator.Equal, selectedDepartmentID);
        }

        private void calendarEventsGrid_DeletingRecords(object sender, CancelEventArgs e)
        {
            try
            {
                // Answering No cancels the deletion. A Yes answer, or an error while asking, lets
                // the grid go on with it.
                if (MessageBox.Show(Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    e.Cancel = true;
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "importantNotesGrid_DragEnter", ex);
            }

            Cursor.Current = Cursors.WaitCursor;
        }

        private void schedule_AppointmentDrag(object sender, AppointmentDragEventArgs e)
        {
            // Remembers the dragged appointment so that the notes grid's drag handlers can accept
            // it and read its text.
            draggedCalendarEvent = e.Appointment;
        }

        private void schedule_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Clearing the field on cancel means a later drag over the grid is not taken for this
            // appointment.
            if (e.Action == DragAction.Cancel)
                draggedCalendarEvent = null;
        }

        private void departmentNotesGrid_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (draggedCalendarEvent != null)
                {
                    OrganizerDataSet.NotesRow note = null;
                    // The first Notes row whose text equals the appointment text is reused.
                    // Apostrophes are doubled for the filter expression, and null text is matched
                    // as empty. For example, the text Client's call gives the filter
                    // Note='Client''s call'.
                    OrganizerDataSet.NotesRow[] fittingNotes = (OrganizerDataSet.NotesRow[])DataSystem.DataSet.Notes.Select("Note='" + (draggedCalendarEvent.Text ?? "").Replace("'", "''") + "'");
                    if (fittingNotes.Length > 0)
                        note = fittingNotes[0];
                    else
                    {
                        // If no note matches, a new note is created with importance 0 and with
                        // both dates set to the current time.
                        note = DataSystem.DataSet.Notes.NewNotesRow();
                        note.Note = draggedCalendarEvent.Text;
                        note.CreationDate = DateTime.Now;
                        note.LastModificationDate = DateTime.Now;
                        note.Importance = 0;
                        DataSystem.DataSet.Notes.AddNotesRow(note);
                    }

                    OrganizerDataSet.ConcernsRow concernsRow;
                    bool noteAlreadyLinked = false;

                    // The link to the selected department is checked first among the loaded
                    // Concerns rows, then through
                    // DataSystem.Concerns.CheckDepartmentNoteExistence. If either finds a link, a
                    // message is shown and the method returns, and the finally block still clears
                    // draggedCalendarEvent and the cursor.
                    if (DataSystem.DataSet.Concerns.Select("NoteID=" + note.NoteID.ToString() + " AND DepartmentID=" + departmentsTab.SelectedTab.Key, "").Length > 0)
                        noteAlreadyLinked = true;
                    else
                        if (DataSystem.Concerns.CheckDepartmentNoteExistence(int.Parse(departmentsTab.SelectedTab.Key), note.NoteID))
                            noteAlreadyLinked = true;

                    if (noteAlreadyLinked)
                    {
                        MessageBox.Show(Resources.DepartmentNoteExistsMessage, Global.AssemblyTitle);
                        return;
                    }

                    // The new Concerns row ties the note to the selected tab's department, and
                    // DataSystem.Update then saves it together with any newly created note.
                    concernsRow = DataSystem.DataSet.Concerns.NewConcernsRow();
                    concernsRow.NoteID = note.NoteID;
                    concernsRow.DepartmentID = int.Parse(departmentsTab.SelectedTab.Key);
                    DataSystem.DataSet.Concerns.AddConcernsRow(concernsRow);

                    DataSystem.Update();
                }
            }
            catch (CaughtedException cex)
            {
                e.Effect = DragDropEffects.None;
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "departmentNotesGrid_DragDrop", ex);
            }
            finally
            {
                // The field is cleared after every drop, whether it was handled, refused or
                // failed, so each drag starts from an empty state.
                draggedCalendarEvent = null;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the whole Notes row behind the grid's current row, not just its department link.
        /// This happens only when the dialog returns OK with CompleteDelete set; any other choice
        /// does nothing.
        /// </summary>
        private void DeleteDepartmentNote()
        {
            try
            {
                DeleteNoteForm delNoteForm = new DeleteNoteForm();
                if ((delNoteForm.ShowDialog() == DialogResult.OK) && delNoteForm.CompleteDelete)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    DataSystem.DataSet.Notes.FindByNoteID(int.Parse(departmentNotesGrid.GetRow().Cells["NoteID"].Value.ToString())).Delete();
                    DataSystem.Update();
                }
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "DeleteDepartmentNote", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void departmentNotesGrid_DeletingRecords(object sender, CancelEventArgs e)
        {
            try
            {
                // When nothing is selected, the grid's delete goes ahead unchanged. Cancelling the
                // dialog stops it. OK without CompleteDelete lets the grid delete its row as
                // usual.
                if (departmentNotesGrid.SelectedItems.Count > 0)
                {
                    DeleteNoteForm delNoteForm = new DeleteNoteForm();
                    if (delNoteForm.ShowDialog() == DialogResult.OK)
                    {
                        if (delNoteForm.CompleteDelete)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // For a complete delete, the grid's own deletion is cancelled. This
                            // code then deletes the Notes row of the current row and saves the
                            // change itself.
                            e.Cancel = true;
                            DataSystem.DataSet.Notes.FindByNoteID(int.Parse(departmentNotesGrid.GetRow().Cells["NoteID"].Value.ToString())).Delete();
                            DataSystem.Update();
                        }
                    }
                    else
                        e.Cancel = true;
                }
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                
                ExceptionHandler.RecordException(Name, "departmentNotesGrid_DeletingRecords", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void departmentNotesGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                // The importance value plus one becomes the image index, so importance 0 shows
                // image 1 and importance 2 shows image 3. A missing or non-numeric value leaves
                // the image unchanged, because the exception is discarded.
                e.Row.Cells["NoteImportance"].ImageIndex = int.Parse(e.Row.Cells["NoteImportance"].Value.ToString()) + 1;
            }
            catch { }
        }

        private void SaveDepartmentNotesGridLayout()
        {
            try
            {
                // Filters are removed before the layout is written. The layout file in the
                // application's base directory is overwritten on each save, because
                // FileMode.Create truncates an existing file.
                departmentNotesGrid.RemoveFilters();

                System.IO.FileStream myFileStream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + @"DepartmentNotesGridSettings.gxl", System.IO.FileMode.Create);
                departmentNotesGrid.SaveLayoutFile(myFileStream);
                myFileStream.Close();
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "SaveDepartmentNotesGridLayout", ex);
            }
        }

        private void LoadDepartmentNotesGridLayout()
        {
            try
            {
                string layoutFile = AppDomain.CurrentDomain.BaseDirectory + @"DepartmentNotesGridSettings.gxl";
                // The layout is loaded only if the file exists. On the first run, or after the
                // file is deleted, the grid keeps its current layout.
                if (System.IO.File.Exists(layoutFile))
                {
                    using (System.IO.FileStream myFileStream = new System.IO.FileStream(layoutFile, System.IO.FileMode.Open))
                    {
                        departmentNotesGrid.LoadLayoutFile(myFileStream);
                        myFileStream.Close();
                    }
                }
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "LoadDepartmentNotesGridLayout", ex);
            }
        }

        private void schedule_RecurrenceExceptionCreated(object sender, AppointmentEventArgs e)
        {
            try
            {
                // An occurrence changed on its own within a recurring series takes the category ID
                // of its master appointment, so it keeps the series' category.
                e.Appointment.SetValue("CalendarEventCategoryID", e.Appointment.MasterAppointment.GetValue("CalendarEventCategoryID"));
            }
            catch (CaughtedException cex)
            {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(Name, "schedule_RecurrenceExceptionCreated", ex);
            }
        }

        private void departmentNotesGrid_SizeChanged(object sender, EventArgs e)
        {
            // The importance column stays 20 pixels wide and the note column takes the rest of the
            // client width; for example, a 300-pixel client area gives Note a width of 280. A
            // column missing from a loaded layout is skipped.
            if (departmentNotesGrid.RootTable != null)
            {
                if (departmentNotesGrid.RootTable.Columns.Contains("NoteImportance"))
                    departmentNotesGrid.RootTable.Columns["NoteImportance"].Width = 20;

                if (departmentNotesGrid.RootTable.Columns.Contains("Note"))
                    departmentNotesGrid.RootTable.Columns["Note"].Width = departmentNotesGrid.ClientSize.Width - 20;
            }
        }
    }
}
