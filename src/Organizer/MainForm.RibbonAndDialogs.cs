/*
 * Routes every ribbon command to the action it names and hosts the modal dialogs those actions
 * open: settings, backup, database selection, new database and about. ribbon_CommandClick switches
 * on the command key and either acts on the control of the currently open workspace panel or calls
 * a helper, then refreshes command states through UpdateCommands. RefreshData reloads the shared
 * DataSystem.DataSet and rebinds every binding source, the schedule and the grids to it, and the
 * dialogs call it or DataSystem.GetAllData after they change the database.
 * panelManager_GroupSelectedPanelChanged keeps one workspace panel open to match the selected
 * navigation panel, and the Visible and Closed state of those panels decides where commands act.
 * Each method shows the message of a CaughtedException as it is, and records any other exception
 * before showing the general error message.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.Schedule;
using System.Management;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using System.Drawing.Printing;
using C1.C1Report;
using Janus.Windows.Common;
using Janus.Windows.Ribbon;
using Janus.Windows.CalendarCombo;

namespace Organizer
{
    public partial class MainForm : Form
    {
       #region GUI events

        // Ribbon commands
        private void ribbon_CommandClick(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // The wait cursor is set before the dispatch, and the finally block restores the
            // default cursor, so the cursor goes back to normal even when a command throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Dispatch uses the command's string Key. A key with no matching case does nothing
                // in the switch but still reaches UpdateCommands below.
                switch (e.Command.Key)
                {
                    #region General

                    // "New" opens the drop-down of the new-item command, so the user then picks
                    // which kind of record to create.
                    case "New": newCmdT.Expand();
                        break;

                    case "RefreshData":
                        RefreshData();
                        break;

                    case "AboutApp":
                        ShowAboutForm();
                        break;

                    case "Exit":
                        Close();
                        break;

                    case "EditData":
                        // The panel checks are separate ifs, not else-ifs.
                        // panelManager_GroupSelectedPanelChanged closes every workspace panel
                        // except the selected one, so only one branch normally runs.
                        if (contactsPanel.Visible)
                        {
                            EditData(contactsGrid.GetRow());
                        }
                        if (calendarPanel.Visible)
                        {
                            // The calendar workspace has two modes: in search mode the grid row is
                            // edited, and in the normal view the first selected appointment is
                            // edited.
                            if (calendarSearchPanel.Visible)
                            {
                                EditData(calendarEventsGrid.GetRow());
                            }
                            if (mainCalendarPanel.Visible)
                            {
                                EditCalendarEvent(schedule.SelectedAppointments[0]);
                            }
                        }
                        if (notesPanel.Visible)
                        {
                            EditData(notesGrid.GetRow());
                        }
                        if (departmentsEmployeesPanel.Visible)
                        {
                            EditData(departmentsEmployeesGrid.GetRow());
                        }
                        break;

                    case "DeleteData":
                        if (contactsPanel.Visible)
                        {
                            // The grids delete their current row themselves, while calendar events
                            // go through DeleteCalendarEvents, which handles both the search grid
                            // and the schedule.
                            contactsGrid.Delete();
                        }
                        if (calendarPanel.Visible)
                        {
                            DeleteCalendarEvents();
                        }
                        if (notesPanel.Visible)
                        {
                            notesGrid.Delete();
                        }
                        if (departmentsEmployeesPanel.Visible)
                        {
                            departmentsEmployeesGrid.Delete();
                        }
                        break;

                    case "QuickHelp":
                        // Reopens the help panel and slides it out in auto-hide mode instead of
                        // docking it permanently.
                        helpPanel.Closed = false;
                        helpPanel.AutoHideActive = true;
                        break;

                    case "HelpContents":
                        // The help file path is built from the application base directory, so the
                        // .chm file must sit beside the executable.
                        Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "OrganizerHelp.chm");
                        break;

                    case "AppSettings":
                        ShowSettingsForm();
                        break;
                    case "ChangeDatabase":
                        // Passing false makes the dialog optional: cancelling it just returns,
                        // while a mandatory call closes the main form.
                        ShowChangeDatabaseForm(false);
                        break;

                    case "Backup":
                        ShowBackupForm();
                        break;

                    case "NewDatabase":
                        ShowNewDatabaseForm();
                        break;

                    case "Preview":
                        // Preview and Print test Closed rather than Visible. The calendar also
                        // requires the main calendar panel to be open, so nothing is previewed or
                        // printed for the calendar while the search panel replaces it.
                        if (!contactsPanel.Closed)
                        {
                            PreviewContacts();
                        }
                        if (!calendarPanel.Closed && !mainCalendarPanel.Closed)
                        {
                            PreviewCalendar();
                        }
                        if (!notesPanel.Closed)
                        {
                            PreviewNotes();
                        }
                        if (!departmentsEmployeesPanel.Closed)
                        {
                            PreviewDepartmentsEmployees();
                        }
                        break;
                    case "Print":
                        // These checks mirror the Preview case, so a workspace can be printed
                        // exactly when it can be previewed.
                        if (!contactsPanel.Closed)
                        {
                            PrintContacts();
                        }
                        if (!calendarPanel.Closed && !mainCalendarPanel.Closed)
                        {
                            PrintCalendar();
                        }
                        if (!notesPanel.Closed)
                        {
                            PrintNotes();
                        }
                        if (!departmentsEmployeesPanel.Closed)
                        {
                            PrintDepartmentsEmployees();
                        }
                        break;

                    case "ExportToExcel":
                        ExportToExcel();
                        break;

                    case "PageSetup":
                        PageSetup();
                        break;

                    #region Themes

                    // All theme commands share one case. The command key itself is stored as the
                    // theme name, so a new theme command needs a Key that Global.SetTheme accepts
                    // as a theme name.
                    case "Rose":
                    case "SteelBlue":
                    case "Office2010Blue":
                    case "VS2010":
                    case "Nature":
                    case "White":
                    case "Office2010Silver":
                    case "Office2010Black":
                        // Themes
                        Properties.Settings.Default.Theme = e.Command.Key;
                        // visualStyleManager and ribbon are passed by ref, so SetTheme may replace
                        // either field, not only restyle it. The Theme setting is assigned here
                        // but not saved in this method.
                        Global.SetTheme(Properties.Settings.Default.Theme, ref visualStyleManager, ref ribbon);
                        break;

                    #endregion //Themes

                    case "EditColumns":
                        EditColumns();
                        break;

                    #endregion // General

                    #region Contacts

                    case "NewContact":
                        NewContact();
                        break;

                    case "Contacts":
                        contactsNavigationPanel.Activate();
                        break;

                    case "PreviewContact":
                        // The ContactID cell value goes through ToString and int.Parse. The form
                        // serves only as a host for PreviewContact and is disposed as soon as that
                        // call returns.
                        ContactForm previewContactForm = new ContactForm(int.Parse(contactsGrid.GetRow().Cells["ContactID"].Value.ToString()), false);
                        previewContactForm.PreviewContact();
                        previewContactForm.Dispose();
                        break;
                    
                    case "PrintContact":
                        // Same pattern as the preview: a temporary ContactForm for the current
                        // grid row, used for one call and then disposed.
                        ContactForm printContactForm = new ContactForm(int.Parse(contactsGrid.GetRow().Cells["ContactID"].Value.ToString()), false);
                        printContactForm.PrintContact();
                        printContactForm.Dispose();
                        break;
                    
                    case "SendMail":
                        SendMail();
                        break;

                    case "PreviewPhonesBooklet":
                        PreviewPhonesBooklet();
                        break;
                    
                    case "PrintPhonesBooklet":
                        PrintPhonesBooklet();
                        break;
                    
                    case "PhonesBookletPageSetup":
                        PhonesBookletPageSetup();
                        break;

                    case "PreviewContactsLabels":
                        PreviewContactsLabels();
                        break;
                    
                    case "PrintContactsLabels":
                        PrintContactsLabels();
                        break;
                    
                    case "ContactsLabelsPageSetup":
                        ContactsLabelsPageSetup();
                        break;

                    #endregion // Contacts

                    #region Calendar

                    case "NewCalendarEvent":
                        NewCalendarEvent();
                        break;

                    case "NewCalendarEventCtx":
                        // The context-menu command runs the same code as the ribbon's new-event
                        // command.
                        NewCalendarEvent();
                        break;

                    case "DeleteCalendarEvent":
                        DeleteCalendarEvents();
                        break;

                    case "Calendar":
                        calendarNavigationPanel.Activate();
                        break;

                    case "CopyCalendarEvent":
                        CopyCalendarEvent();
                        break;

                    case "PasteCalendarEvent":
                        PasteCalendarEvent();
                        break;

                    case "NextDate":
                       schedule.MoveNext();
                        break;

                    case "PreviousDate":
                        schedule.MovePrevious();
                        break;

                    case "Today":
                        // Today goes through SetCalendarToDate rather than setting the schedule
                        // date directly.
                        SetCalendarToDate(DateTime.Today);
                        break;

                    case "DayView":
                        // Each view case sets schedule.View and then checks exactly one of the
                        // four view commands, so they act as a radio group. A new view must be
                        // added to every one of these cases.
                        schedule.View = ScheduleView.Day;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;

                    case "WorkWeekView":
                        // The work-week command uses the CustomWeek view. Which days it covers is
                        // not set here.
                        schedule.View = ScheduleView.CustomWeek;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;

                    case "WeekView":
                        schedule.View = ScheduleView.Week;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;

                    case "MonthView":
                        schedule.View = ScheduleView.Month;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        break;

                    case "SixtyMinutes":
                        // The interval cases change only the time-slot length of the schedule. No
                        // checked state is kept for these commands.
                        schedule.Interval = Interval.SixtyMinutes;
                        break;

                    case "ThirtyMinutes":
                        schedule.Interval = Interval.ThirtyMinutes;
                        break;

                    case "FifteenMinutes":
                        schedule.Interval = Interval.FifteenMinutes;
                        break;

                    case "TenMinutes":
                        schedule.Interval = Interval.TenMinutes;
                        break;

                    case "SixMinutes":
                        schedule.Interval = Interval.SixMinutes;
                        break;

                    case "FiveMinutes":
                        schedule.Interval = Interval.FiveMinutes;
                        break;

                    case "GoToDate":
                        GoToDate();
                        break;

                    case "SearchCalendarEvents":
                        // The details panel is made non-resizable while the other panels are
                        // closed, opened and resized, and is made resizable again at the end of
                        // this case.
                        calendarEventPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
                        Janus.Windows.Ribbon.ButtonCommand searchCommand = (Janus.Windows.Ribbon.ButtonCommand)e.Command;
                        // The checked state of the toggle button picks the mode: checked closes
                        // the main calendar and opens the search panel, and unchecked does the
                        // reverse.
                        mainCalendarPanel.Closed = searchCommand.Checked;
                        calendarSearchPanel.Closed = !searchCommand.Checked;
                        calendarSearchPanel.BringToFront();
                        // Entering or leaving search mode clears the appointment selection, the
                        // search fields, the details view and the result grid, so no stale results
                        // carry over between modes.
                        schedule.SelectedAppointments.Clear();
                        ClearCalendarSearch();
                        ShowCalendarEventDetails(null);
                        calendarEventsGrid.DataSource = null;
                        clearCalendarSearchBtn.Enabled = false;
                        // The search panel takes the main calendar's width so that it fills the
                        // same area.
                        calendarSearchPanel.Width = mainCalendarPanel.Width;
                        calendarSearchPanel.Focus();
                        // Focusing the panel first and then the subject box puts the caret in the
                        // first search field.
                        calendarSubjectTxtBox.Focus();
                        calendarEventPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.True;
                        break;

                    case "CalendarEventDetailsRight":
                        // Right and Bottom both reopen the details panel and differ only in which
                        // of the two tile styles the calendar container and the details panel get.
                        calendarEventPanel.Closed = false;
                        calendarPanel.GroupStyle = PanelGroupStyle.VerticalTiles;
                        calendarEventPanel.GroupStyle = PanelGroupStyle.HorizontalTiles;
                        UpdateCommands();
                        break;

                    case "CalendarEventDetailsBottom":
                        calendarEventPanel.Closed = false;
                        calendarPanel.GroupStyle = PanelGroupStyle.HorizontalTiles;
                        calendarEventPanel.GroupStyle = PanelGroupStyle.VerticalTiles;
                        UpdateCommands();
                        break;

                    case "CalendarEventDetailsClosed":
                        calendarEventPanel.Closed = true;
                        UpdateCommands();
                        break;

                    case "PreviewCalendarEvent":
                        // Preview and print use the first selected appointment, and the event form
                        // is disposed right after the single call.
                        CalendarEventForm previewCalendarEventForm = new CalendarEventForm(schedule, schedule.SelectedAppointments[0]);
                        previewCalendarEventForm.PreviewCalendarEvent();
                        previewCalendarEventForm.Dispose();
                        break;
                    
                    case "PrintCalendarEvent":
                        CalendarEventForm printCalendarEventForm = new CalendarEventForm(schedule, schedule.SelectedAppointments[0]);
                        printCalendarEventForm.PrintCalendarEvent();
                        printCalendarEventForm.Dispose();
                        break;
                    
                    case "ShowReminder":
                        ShowReminderForm();
                        break;

                    #endregion // Calendar

                    #region Announcements

                    case "EditDepartmentNote":
                        // This case parses the cell's Text, unlike the other cases, which read
                        // Value. The displayed text must therefore be a plain integer.
                        EditNote(int.Parse(departmentNotesGrid.GetRow().Cells["NoteID"].Text));
                        break;

                    case "DeleteDepartmentNote":
                        departmentNotesGrid.Delete();
                        break;


                    #endregion // Announcements

                    #region Departments
                    
                    case "DepartmentsEmployees":
                        departmentsEmployeesNavigationPanel.Activate();
                        break;

                    case "NewDepartment":
                        NewDepartment();
                        break;

                    case "PreviewDepartment":
                        // The DepartmentID of the current row is parsed from its value's string
                        // form. The employee cases below use EmployeeID from the same grid in the
                        // same way.
                        DepartmentForm previewDepartmentForm = new DepartmentForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["DepartmentID"].Value.ToString()));
                        previewDepartmentForm.PreviewDepartment();
                        previewDepartmentForm.Dispose();
                        break;
                    
                    case "PrintDepartment":
                        DepartmentForm printDepartmentForm = new DepartmentForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["DepartmentID"].Value.ToString()));
                        printDepartmentForm.PrintDepartment();
                        printDepartmentForm.Dispose();
                        break;

                    case "NewEmployee":
                        NewEmployee();
                        break;

                    case "PreviewEmployee":
                        EmployeeForm previewEmployeeForm = new EmployeeForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["EmployeeID"].Value.ToString()));
                        previewEmployeeForm.PreviewEmployee();
                        previewEmployeeForm.Dispose();
                        break;
                    
                    case "PrintEmployee":
                        EmployeeForm printEmployeeForm = new EmployeeForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["EmployeeID"].Value.ToString()));
                        printEmployeeForm.PrintEmployee();
                        printEmployeeForm.Dispose();
                        break;

                    #endregion // Departments

                    #region Notes
                    
                    case "Notes":
                        notesNavigationPanel.Activate();
                        break;

                    case "NewNote":
                        NewNote();
                        break;

                    case "PreviewNote":
                        // The cast unboxes the cell Value directly, so it succeeds only if the
                        // value is a boxed int; any other numeric type throws
                        // InvalidCastException.
                        NoteForm previewNoteForm = new NoteForm((int)notesGrid.GetRow().Cells["NoteID"].Value);
                        previewNoteForm.PreviewNote();
                        previewNoteForm.Dispose();
                        break;
                    
                    case "PrintNote":
                        NoteForm printNoteForm = new NoteForm((int)notesGrid.GetRow().Cells["NoteID"].Value);
                        printNoteForm.PrintNote();
                        printNoteForm.Dispose();
                        break;
                    #endregion // Notes
                }

                // Runs after every command that finishes without an exception, so enabled and
                // checked states match the new panel, selection and view.
                UpdateCommands();
            }
            catch (CaughtedException ex)
            {
                // A CaughtedException carries a message meant for the user and is shown without
                // being logged. Every other exception is recorded under the name
                // "commandManager_CommandClick" and replaced by the general message.
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(Name, "commandManager_CommandClick", ex);
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the backup (and restore) form
        /// </summary>
        private void ShowBackupForm()
        {
            try
            {
                // Cursors appearence
                Cursor.Current = Cursors.WaitCursor;

                // The backup form is modal. Its BackupRestored flag is read only after the dialog
                // closes.
                BackupForm backupForm = new BackupForm();
                backupForm.ShowDialog();

                if (backupForm.BackupRestored)
                {
                    // Only a restore reloads data, and it calls DataSystem.GetAllData alone,
                    // without the rebinding and redraw that RefreshData does.
                    DataSystem.GetAllData();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Unlike ribbon_CommandClick, this method shows the message before recording the
                // exception.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ShowBackupForm", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the form that creates a new database
        /// </summary>
        private void ShowNewDatabaseForm()
        {
            try
            {
                // Cursors appearence
                Cursor.Current = Cursors.WaitCursor;

                // The user picks a target folder, and a copy of the empty template database is
                // written into it.
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = Properties.Resources.SelecteNewDatabaseFolder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // The folder's existence is checked again after the dialog closes, and a
                    // missing folder gets its own message in the else branch.
                    if (Directory.Exists(folderBrowserDialog.SelectedPath))
                    {
                        // If the folder already holds a database file, overwriting needs a Yes
                        // answer. No leaves the existing file as it was.
                        if (File.Exists(folderBrowserDialog.SelectedPath + @"\" + Properties.Resources.DatabaseFileName))
                        {
                            if (MessageBox.Show(Properties.Resources.NewDatabaseConflictMessage, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                            {
                                // Cursors appearence
                                Cursor.Current = Cursors.WaitCursor;

                                // The template is the database file name with "New" in front,
                                // taken from the application base directory. The overwrite flag is
                                // true because this branch runs only after the user agreed to
                                // replace the existing file.
                                File.Copy(AppDomain.CurrentDomain.BaseDirectory + "New" + Properties.Resources.DatabaseFileName, folderBrowserDialog.SelectedPath + @"\" + Properties.Resources.DatabaseFileName, true);
                                // SetAttributes replaces all attributes with Archive alone, which
                                // clears flags such as ReadOnly that the copy took over from the
                                // template.
                                File.SetAttributes(folderBrowserDialog.SelectedPath + @"\" + Properties.Resources.DatabaseFileName, FileAttributes.Archive);
                            }
                        }
                        else
                        {
                            // Cursors appearence
                            Cursor.Current = Cursors.WaitCursor;

                            // Same copy and attribute reset as above, for a folder that has no
                            // database yet.
                            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "New" + Properties.Resources.DatabaseFileName, folderBrowserDialog.SelectedPath + @"\" + Properties.Resources.DatabaseFileName, true);
                            File.SetAttributes(folderBrowserDialog.SelectedPath + @"\" + Properties.Resources.DatabaseFileName, FileAttributes.Archive);
                        }
                        // Active database has been overwritten
                        if (folderBrowserDialog.SelectedPath + @"\" == Global.DatabaseFilePath)
                        {
                            // Only the flag is set here; no reload happens in this method.
                            Global.NeedsRefresh = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.FolderNotExistsMessage, Global.AssemblyTitle);
                    }
                }

            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ShowNewDatabaseForm", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the form to selct the database file
        /// </summary>
        private void ShowChangeDatabaseForm(bool mandatory)
        {
            try
            {
                // Cursors appearence
                Cursor.Current = Cursors.WaitCursor;

                // The mandatory flag goes to the dialog, and this method uses it again below to
                // decide what a cancel does.
                ChangeDatabaseForm changeDatabaseForm = new ChangeDatabaseForm(mandatory);

                if (changeDatabaseForm.ShowDialog() == DialogResult.OK)
                {
                    // An OK answer reloads data only if the database file name actually changed,
                    // so confirming the same file costs nothing.
                    if (changeDatabaseForm.DatabaseFileNameChanged)
                    {
                        RefreshData();
                    }
                }
                else if (mandatory)
                {
                    // When a database choice is mandatory, a cancelled dialog closes the main
                    // form.
                    Close();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ShowChangeDatabaseForm", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates all data
        /// </summary>
        private void RefreshData()
        {

            try
            {
                // Cursors appearence
                Cursor.Current = Cursors.WaitCursor;

                // The reminder form is closed before the data set is reloaded.
                Global.CloseReminderForm();

                // Refreshing data
                DataSystem.GetAllData();

                // Each binding source, the schedule and the employee combo are pointed at the
                // freshly loaded DataSet, with the table name as DataMember.
                departmentsBindingSource.DataSource = DataSystem.DataSet;
                departmentsBindingSource.DataMember = "Departments";
                employeesBindingSource.DataSource = DataSystem.DataSet;
                employeesBindingSource.DataMember = "Employees";
                schedule.DataSource = DataSystem.DataSet;
                schedule.DataMember = "CalendarEvents";
                contactsBindingSource.DataSource = DataSystem.DataSet;
                contactsBindingSource.DataMember = "Contacts";
                notesBindingSource.DataSource = DataSystem.DataSet;
                notesBindingSource.DataMember = "Notes";
                // The category combo gets only a DataSource here, with no DataMember.
                calendarEventCategoryCmbBox.DataSource = DataSystem.DataSet;
                employeeCmbBox.DataSource = DataSystem.DataSet;
                employeeCmbBox.DataMember = "Employees";
                concernsBindingSource.DataSource = DataSystem.DataSet;
                concernsBindingSource.DataMember = "Concerns";

                // "NAVIGATING" THROUGH CALENDAR EVENTS
                // ------------------------------------

                if (!Properties.Settings.Default.ReductiveDataEnabled)
                {
                    // With reductive data off, the empty filter shows every calendar event in
                    // calendarEventsBindingSource.
                    calendarEventsBindingSource.Filter = "";
                }
                else
                    calendarEventsBindingSource.Filter = "StartDate>='" + Global.CurrentScheduleDate.AddMonths(-1 * Properties.Settings.Default.MinCalendarEventsDateFragment).ToString("yyyy-MM-dd") + "' AND StartDate < '"
                        + Global.CurrentScheduleDate.AddMonths(Properties.Settings.Default.MaxCalendarEventsDateFragment).ToString("yyyy-MM-dd") + "'";
                // Format conditions are applied after rebinding, so they act on the new data. The
                // filter above sits on calendarEventsBindingSource, while the schedule is bound
                // directly to the DataSet table. With MinCalendarEventsDateFragment 1 and
                // MaxCalendarEventsDateFragment 2, the filter keeps events from one month before
                // the current schedule date up to, but not including, two months after it. Because
                // the dates are written as yyyy-MM-dd, string order matches date order.
                ApplyFormatConditions();
                
                // Force a redraw of the schedule
            
                schedule.Hide();
                // Hiding the schedule, showing it again and refreshing it forces a redraw with the
                // new data source.
                schedule.Show();
                schedule.Refresh();
                // The department tabs are rebuilt from the reloaded data, and the details view is
                // cleared because any previously shown event belongs to the old load.
                SetDepartmentsTabs();
                ShowCalendarEventDetails(null);

                // Must be populated at the end of the refresh
                contactsGrid.DataSource = contactsBindingSource;
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "RefreshData", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the Setting form
        /// </summary>
        private void ShowSettingsForm()
        {
            try
            {
                // The settings form receives the schedule, so it can read or change the schedule
                // directly.
                SettingsForm settingsForm = new SettingsForm(schedule);

                if (settingsForm.ShowDialog() == DialogResult.OK)
                {
                    // Cursors appearence
                    Cursor.Current = Cursors.WaitCursor;

                    // The form is disposed before its RemindersNeedClearing flag is read below.
                    settingsForm.Dispose();

                    // Saving the global settings
                    Properties.Settings.Default.Save();

                    // Setting EnforceConstraints to true checks the existing rows and throws
                    // ConstraintException if any rule is broken. That exception goes to the
                    // general handler before anything is written.
                    DataSystem.DataSet.EnforceConstraints = true;

                    // Reminders are cleared before DataSystem.Update writes the changes.
                    if (settingsForm.RemindersNeedClearing)
                    {
                        Global.ClearReminders();
                    }

                    // The changes are saved first, and then the display settings are applied to
                    // the controls.
                    DataSystem.Update();
                    ApplyFormatConditions();

                    // Changing Day Columns
                    schedule.DayColumns = Properties.Settings.Default.DayColumns;

                    // Departments Tab
                    departmentsTab.Dock = Properties.Settings.Default.DepartmentsTabPosition;
                    // Only Top maps to a top tab strip; every other dock position, including Left
                    // and Right, gets a bottom strip.
                    departmentsTab.TabStripAlignment = Properties.Settings.Default.DepartmentsTabPosition == DockStyle.Top ? TabStripAlignment.Top : TabStripAlignment.Bottom;
                    // The tab control is hidden only when the hide setting is on and there is
                    // exactly one tab. For example, with the setting on, one department hides the
                    // tabs and two show them.
                    departmentsTab.Visible = !Properties.Settings.Default.HideUniqueDepartmentTab || !(departmentsTab.TabPages.Count == 1);

                    // Owners Header
                    if (schedule.Owners.Count == 1)
                    {
                        // The same rule applies to owners: only a single owner lets the hide
                        // setting take effect, and with several owners the header is always shown.
                        schedule.ShowOwnersHeader = !Properties.Settings.Default.HideUniqueOwnerHeader;
                    }
                    else
                    {
                        schedule.ShowOwnersHeader = true;
                    }
                }
                else
                {
                    settingsForm.Dispose();
                    // On cancel, pending changes in these three tables are rejected.
                    DataSystem.DataSet.CalendarEventCategories.RejectChanges();
                    DataSystem.DataSet.CalendarEvents.RejectChanges();
                    DataSystem.DataSet.Settings.RejectChanges();
                }
            }
            catch (CaughtedException ex)
            {
               MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
               MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
               ExceptionHandler.RecordException(Name, "ShowSettingsForm", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the about form (help)
        /// </summary>
        private void ShowAboutForm()
        {
            try
            {
                // The about form is modal, and this method does no cursor handling.
                AboutForm aboutForm = new AboutForm();
                aboutForm.ShowDialog();

            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ShowAboutForm", ex);
            }
        }

        /// <summary>
        /// Show or close files according to the selected panel
        /// </summary>
        private void panelManager_GroupSelectedPanelChanged(object sender, GroupSelectedPanelChangedEventArgs e)
        {
            try
            {
                // Selecting workspace
                contactsPanel.Closed = !(e.SelectedPanel == contactsNavigationPanel);
                calendarPanel.Closed = !(e.SelectedPanel == calendarNavigationPanel);
                // The schedule ribbon tab appears only with the calendar.
                scheduleRibbonTab.Visible = e.SelectedPanel == calendarNavigationPanel;
                // If the current tab is the ScheduleRibbonTab
                if (!scheduleRibbonTab.Visible && ribbon.SelectedTab == scheduleRibbonTab)
                {
                    // If the schedule tab was selected when it became hidden, the general tab is
                    // selected instead, so the ribbon never shows a hidden tab as the current one.
                    ribbon.SelectedTab = generalRibbonTab; 
                }
                notesPanel.Closed = !(e.SelectedPanel == notesNavigationPanel);
                departmentsEmployeesPanel.Closed = !(e.SelectedPanel == departmentsEmployeesNavigationPanel);

                // Command states and the status bar are refreshed after the panels change, because
                // both depend on which panel is open.
                UpdateCommands();
                UpdateStatusBar();
            }
            catch (CaughtedException ex)
            {
               MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
               MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
               ExceptionHandler.RecordException(Name, "panelManager_GroupSelectedPanelChanged", ex);
            }
        }

        /// <summary>
        /// Updates the status bar with active language and records info
        /// </summary>
        private void UpdateStatusBar()
        {
            try
            {
                // Active language in the status bar (simple way...removing discardable partials to show shorter text)
                String Language = System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.NativeName;
                // The native culture name is cut at its first space, so "English (United States)"
                // becomes "English". A name without a space stays whole.
                int index = Language.IndexOf(" ");
                if (index != -1)
                {
                    Language = Language.Remove(index, Language.Length - index);
                }
                // The language name is shown in upper case for a shorter status text.
                statusBar.Panels["InputLanguage"].Text = Language.ToUpper().Replace("Ά", "Α"); //accent problem

                // Records
                statusBar.Panels["Info"].Text = "";
                // Contacts
                if (contactsPanel.Visible)
                {
                    // Shows the contacts grid's record count followed by the lower-cased records
                    // word, for example 42 and "Records" give "42 records".
                    statusBar.Panels["Info"].Text = contactsGrid.RecordCount.ToString() + " " + Properties.Resources.RecordsText.ToLower();
                }
            }
            catch (CaughtedException ex)
            {
               MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
               MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
               ExceptionHandler.RecordException(Name, "UpdateStatusbar", ex);
            }
        }

        #endregion // GUI events

    }
}
