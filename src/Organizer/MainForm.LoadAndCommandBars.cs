/*
 * Handles the main window's start-up and routes toolbar and menu commands. On load, settings are
 * reloaded, a database location is required, data is refreshed, panels are opened or closed,
 * layout radio buttons follow each grid's current layout, grids are bound to their binding
 * sources, and the license is checked last. After the window first appears, the schedule scrolls
 * away from today and back again. The command handler switches on the command key and acts on
 * whichever panels are visible or open. It wraps that work in a wait cursor and a two-level
 * exception handler that shows application messages as they are and records unexpected errors.
 */
#region -> Using

using System;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Schedule;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using CalvaNo;

#endregion

#region -> namespace

namespace Organizer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region -> event handlers (main form)

        #region -> void MainForm_Load(object sender, System.EventArgs e)

        /// <summary>
        /// Runs when the form loads, and the order of steps matters. Data is refreshed before the
        /// grids are bound and their layouts read. The splash is closed before each dialog this
        /// method can open, so no dialog appears while the splash is still up.
        /// </summary>
        private void MainForm_Load(System.Object sender, System.EventArgs e)
        {
            // There are two catch levels. A CaughtedException carries a message for the user and
            // is only displayed. Any other exception shows the general message with its own text
            // and is recorded under this form and method name. The finally block runs in every
            // case, including the early return below.
            try
            {
                // Rereads the stored settings and drops unsaved in-memory changes, so the
                // DayColumns value applied further down is the saved one.
                Properties.Settings.Default.Reload();

                // On the first run no database location is stored yet, so the user must choose
                // one; cancelling closes the program.
                if (!File.Exists(Global.DataPath + "DatabaseFilePath.txt"))
                {
                    // The splash is closed before the database dialog opens. The later CloseSplash
                    // calls in this method simply repeat the close.
                    Global.CloseSplash();
                    // The argument is true here, while the ChangeDatabase command further down
                    // passes false.
                    ShowChangeDatabaseForm(true);
                    // The file is checked again after the dialog. If it is still missing, the
                    // method returns before any data is loaded, and only the finally block runs.
                    if (!File.Exists(Global.DataPath + "DatabaseFilePath.txt"))
                        return;
                }

                // Loads the data first, so the format conditions and the grid bindings below work
                // on current data.
                RefreshData();
                ApplyFormatConditions();

                // Of the four main groups, only the calendar starts open. Contacts,
                // departments/employees and notes are closed, so the calendar is the first view
                // shown.
                contactsPanel.Closed = true;
                departmentsEmployeesPanel.Closed = true;
                notesPanel.Closed = true;
                calendarPanel.Closed = false; // because DateTime selector will be null

                // Inside the calendar group, the search panel starts closed while the event
                // details and main schedule panels start open. This is the non-search state that
                // the SearchCalendarEvents command returns to when it is unchecked.
                calendarSearchPanel.Closed = true;
                calendarEventPanel.Closed = false;
                mainCalendarPanel.Closed = false; // for displaying calendar image
                calendarNavigationPanel.Activate(); // because we wan't to see images
                SetDepartmentsTabs();
                calendarEventLowerPanel.Closed = true;

                // for displaying calendar image
                calendarNavigationPanel.Activate();

                // Auto-sizing of the calendar control is switched off only after its panel has
                // been opened above.
                calendar.AutoSize = false;

                // Each radio button mirrors the contacts grid's current layout key. For example,
                // the key "Cards" checks only contactsCardsRad. A key that matches none of the
                // four names leaves all four unchecked.
                briefContactsRad.Checked = contactsGrid.CurrentLayout.Key == "Brief";
                detailedContactsRad.Checked = contactsGrid.CurrentLayout.Key == "Details";
                contactsCardsRad.Checked = contactsGrid.CurrentLayout.Key == "Cards";
                contactsCategoriesRad.Checked = contactsGrid.CurrentLayout.Key == "Categories";

                // The notes grid has only two layout keys to mirror, "Brief" and "Details".
                briefNotesRad.Checked = notesGrid.CurrentLayout.Key == "Brief";
                detailedNotesRad.Checked = notesGrid.CurrentLayout.Key == "Details";
                
                // One grid serves both departments and employees, so its five radio buttons cover
                // layouts of either kind, each compared with the same CurrentLayout key.
                briefDepartmentsRad.Checked = departmentsEmployeesGrid.CurrentLayout.Key == "BriefDepartments";
                departmentsWithEmployeesRad.Checked = departmentsEmployeesGrid.CurrentLayout.Key == "DepartmentsWithEmployees";
                briefEmployeesRad.Checked = departmentsEmployeesGrid.CurrentLayout.Key == "BriefEmployees";
                detailedEmployeesRad.Checked = departmentsEmployeesGrid.CurrentLayout.Key == "DetailedEmployees";
                employeesByDepartmentRad.Checked = departmentsEmployeesGrid.CurrentLayout.Key == "EmployeesByDepartment";

                // Scrolls the schedule so today is visible, then applies the saved number of day
                // columns from the settings reloaded at the start.
                schedule.EnsureVisible(DateTime.Today);
                schedule.DayColumns = Properties.Settings.Default.DayColumns;
                
                departmentNotesGrid.RootTable.Columns["NoteImportance"].Width = 20;
                // Stretches the subject label to the right edge of its panel, less a 6-pixel
                // margin. For example, a 400-wide panel with the label at Left 10 gives 400 - 10 -
                // 6 = 384.
                subjectLbl.Width = subjectPanel.Width - subjectLbl.Left - 6;
                                
                // The grids are bound here, after RefreshData and after the layout radio buttons
                // have been read from the current layouts.
                contactsGrid.DataSource = contactsBindingSource;
                notesGrid.DataSource = notesBindingSource;

                // The shared grid's data source depends on its root table key. A key of exactly
                // "Departments" binds the departments source, and any other key binds the
                // employees source.
                if (departmentsEmployeesGrid.RootTable.Key == "Departments")
                {
                    departmentsEmployeesGrid.DataSource = departmentsBindingSource;
                }
                else
                {
                    departmentsEmployeesGrid.DataSource = employeesBindingSource;
                }

                // Puts each grid on its first row, so commands that read GetRow() find a current
                // row whenever the grid has any rows.
                contactsGrid.MoveFirst();
                notesGrid.MoveFirst();
                departmentsEmployeesGrid.MoveFirst();

                // Widens the navigation area when the calendar navigation panel is narrower than
                // 170 pixels. A width of 150 sets navigationPanel to 190, while 170 or more leaves
                // it as it is.
                if (calendarNavigationPanel.Width < 170)
                    navigationPanel.Width = 190;

                // The calendar navigation panel is activated once more after the width change,
                // which makes it the active panel when loading ends.
                calendarNavigationPanel.Activate();

                // Command states and the status bar are refreshed only after panels, layouts and
                // data sources have their final values.
                UpdateCommands();
                UpdateStatusBar();

                // The splash is closed before licensing, because the licensing step can open the
                // About form.
                Global.CloseSplash();

                #region -> Licensing

                // The license check has its own catch. Any failure here shows the general message,
                // records the exception and closes the form, instead of reaching the outer
                // handlers, which leave the form open.
                try
                {
                    // Initialises licensing with the assembly's product name and version, and
                    // Status is read right after.
                    CalvaNo.Licenser.InitLicense(Global.AssemblyProduct, Global.AssemblyVersion, 30, 200, "333");

                    // Any status other than Registered shows the About form. An Expired status
                    // meets both conditions, so ShowAboutForm runs first and Close is called once
                    // it returns.
                    if (CalvaNo.Licenser.Status != LicenseStatus.Registered)
                    {
                        ShowAboutForm();
                    }
                    if (CalvaNo.Licenser.Status == LicenseStatus.Expired)
                    {
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    ExceptionHandler.RecordException(ex);
                    Close();
                }

                #endregion
            }
            catch (CaughtedException caughtedException)
            {
                Global.CloseSplash();
                MessageBox.Show(caughtedException.Message, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                Global.CloseSplash();
                // Unlike the command handler below, this message appends the exception's own text
                // to the general message.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage + exception.Message, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(this.Name, "MainForm_Load", exception);
            }
            finally
            {
                // Runs on every path, including the early first-run return. It closes the splash
                // again, brings the form to the front, turns off active captions in the panel
                // manager's default panel settings, and resets the cursor.
                Global.CloseSplash();
                this.Activate();
                this.panelManager.DefaultPanelSettings.ActiveCaptionMode = Janus.Windows.UI.Dock.ActiveCaptionMode.Never;
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Runs after the form is first displayed. The schedule is moved to a date four months
        /// ahead and then back to today, so it ends with today in view. Its error handling and
        /// finally block match those of MainForm_Load.
        /// </summary>
        void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                schedule.EnsureVisible(DateTime.Today.AddMonths(4));
                //go back to today
                schedule.EnsureVisible(DateTime.Today);
            }
            catch (CaughtedException caughtedException)
            {
                Global.CloseSplash();
                MessageBox.Show(caughtedException.Message, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                Global.CloseSplash();
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage + exception.Message, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(this.Name, "MainForm_Shown", exception);
            }
            finally
            {
                Global.CloseSplash();
                this.Activate();
                this.panelManager.DefaultPanelSettings.ActiveCaptionMode = Janus.Windows.UI.Dock.ActiveCaptionMode.Never;
                Cursor.Current = Cursors.Default;
            }
        }


        #region -> commandManager_CommandClick

        /// <summary>
        /// Handles every command-bar click by switching on the command key, and a key not listed
        /// here does nothing. The wait cursor set first is always restored in the finally block.
        /// </summary>
        private void commandManager_CommandClick(System.Object sender, CommandEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                switch (e.Command.Key)
                {
                    #region -> File menu

                    #region -> New

                    case "New":
                        // New creates nothing itself; it only expands the New command so a
                        // specific item can be chosen from it.
                        this.newCmdT.Expand();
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

                    #endregion
                    #endregion

                    #region -> Edit menu
                    // Each panel is checked on its own rather than with else-if. If more than one
                    // of these panels is visible, the current item of each one is edited in turn.
                    case "EditData":
                        if (contactsPanel.Visible == true)
                        {
                            EditData(contactsGrid.GetRow());
                        }
                        if (calendarPanel.Visible == true)
                        {
                            // Within the calendar, search mode edits the current row of the search
                            // results grid, while schedule mode edits the first selected
                            // appointment. The schedule branch relies on at least one appointment
                            // being selected.
                            if (calendarSearchPanel.Visible == true)
                            {
                                EditData(calendarEventsGrid.GetRow());
                            }
                            if (mainCalendarPanel.Visible == true)
                            {
                                EditCalendarEvent(schedule.SelectedAppointments[0]);
                            }
                        }
                        if (notesPanel.Visible == true)
                        {
                            EditData(notesGrid.GetRow());
                        }
                        if (departmentsEmployeesPanel.Visible == true)
                        {
                            EditData(departmentsEmployeesGrid.GetRow());
                        }
                        break;
                    // Deletion uses the same separate visibility checks. Calendar events go
                    // through DeleteCalendarEvents, while the other panels delete the current grid
                    // row.
                    case "DeleteData":
                        if (contactsPanel.Visible == true)
                        {
                            contactsGrid.Delete();
                        }
                        if (calendarPanel.Visible == true)
                        {
                            DeleteCalendarEvents();
                        }
                        if (notesPanel.Visible == true)
                        {
                            notesGrid.Delete();
                        }
                        if (departmentsEmployeesPanel.Visible == true)
                        {
                            departmentsEmployeesGrid.Delete();
                        }
                        break;
                    #endregion

                    #region -> View menu


                    #region -> Help menu
                    case "QuickHelp":
                        // Opens the help panel and makes it the active auto-hide panel.
                        helpPanel.Closed = false;
                        helpPanel.AutoHideActive = true;
                        break;
                    case "HelpContents":
                        // The help file is looked for in the application's base directory, next to
                        // the program.
                        Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "OrganizerHelp.chm");
                        break;
                    #endregion

                    #region -> Options menu

                    case "AppSettings":
                        ShowSettingsForm();
                        break;
                    case "ChangeDatabase":
                        // Passes false here, while the first-run path in MainForm_Load passes
                        // true.
                        ShowChangeDatabaseForm(false);
                        break;
                    case "Backup":
                        ShowBackupForm();
                        break;
                    case "NewDatabase":
                        ShowNewDatabaseForm();
                        break;

                    #endregion

                    // Preview and Print test Closed rather than Visible. The calendar is previewed
                    // or printed only when the main schedule panel is also open, which is not so
                    // in search mode, because SearchCalendarEvents closes that panel.
                    case "Preview":
                        if (contactsPanel.Closed == false)
                            PreviewContacts();

                        if (calendarPanel.Closed == false && mainCalendarPanel.Closed == false)
                            PreviewCalendar();

                        if (notesPanel.Closed == false)
                            PreviewNotes();

                        if (departmentsEmployeesPanel.Closed == false)
                            PreviewDepartmentsEmployees();
                        break;
                    case "Print":
                        if (contactsPanel.Closed == false)
                            PrintContacts();

                        if (calendarPanel.Closed == false && mainCalendarPanel.Closed == false)
                            PrintCalendar();

                        if (notesPanel.Closed == false)
                            PrintNotes();

                        if (departmentsEmployeesPanel.Closed == false)
                            PrintDepartmentsEmployees();
                        break;
                    case "ExportToExcel":
                        ExportToExcel();
                        break;
                    case "PageSetup":
                        PageSetup();
                        break;

                    #region -> Contacts

                    case "NewContact":
                        NewContact();
                        break;
                    case "Contacts":
                        contactsNavigationPanel.Activate();
                        break;
                    case "PreviewContact":
                        // Only record rows are used: a null row or a row of another type, such as
                        // a group row, is ignored. The ContactID value is turned into text and
                        // parsed, so it must print as an integer.
                        if (contactsGrid.GetRow() != null)
                            if (contactsGrid.GetRow().RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                // The contact form is created only to produce the preview, with
                                // false as its second argument, and is disposed right after.
                                ContactForm cf = new ContactForm(int.Parse(contactsGrid.GetRow().Cells["ContactID"].Value.ToString()), false);
                                cf.PreviewContact();
                                cf.Dispose();
                            }
                        break;
                    case "PrintContact":
                        if (contactsGrid.GetRow() != null)
                            if (contactsGrid.GetRow().RowType == Janus.Windows.GridEX.RowType.Record)
                            {
                                ContactForm cf = new ContactForm(int.Parse(contactsGrid.GetRow().Cells["ContactID"].Value.ToString()), false);
                                cf.PrintContact();
                                cf.Dispose();
                            }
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
                    #endregion

                    #region -> Calendar events

                    case "NewCalendarEvent":
                        NewCalendarEvent();
                        break;
                    // This key runs the same action as NewCalendarEvent.
                    case "NewCalendarEventCtx":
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
                        // Today goes through SetCalendarToDate, whereas loading calls
                        // schedule.EnsureVisible directly.
                        SetCalendarToDate(DateTime.Today);
                        break;
                    case "DayView":
                        // Each view command sets the schedule view, checks its own command and
                        // unchecks the other three, so exactly one of the four view commands shows
                        // as checked.
                        schedule.View = Janus.Windows.Schedule.ScheduleView.Day;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;
                    case "WorkWeekView":
                        // The work-week command uses the CustomWeek view rather than a dedicated
                        // work-week value.
                        schedule.View = Janus.Windows.Schedule.ScheduleView.CustomWeek;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;
                    case "WeekView":
                        schedule.View = Janus.Windows.Schedule.ScheduleView.Week;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        break;
                    case "MonthView":
                        schedule.View = Janus.Windows.Schedule.ScheduleView.Month;
                        dayViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        workWeekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        weekViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.False;
                        monthViewCmd.Checked = Janus.Windows.UI.InheritableBoolean.True;
                        break;
                    case "SixtyMinutes":
                        // The interval commands only change the schedule's slot length and leave
                        // the checked state of every command as it is.
                        schedule.Interval = Janus.Windows.Schedule.Interval.SixtyMinutes;
                        break;
                    case "ThirtyMinutes":
                        schedule.Interval = Janus.Windows.Schedule.Interval.ThirtyMinutes;
                        break;
                    case "FifteenMinutes":
                        schedule.Interval = Janus.Windows.Schedule.Interval.FifteenMinutes;
                        break;
                    case "TenMinutes":
                        schedule.Interval = Janus.Windows.Schedule.Interval.TenMinutes;
                        break;
                    case "SixMinutes":
                        schedule.Interval = Janus.Windows.Schedule.Interval.SixMinutes;
                        break;
                    case "FiveMinutes":
                        schedule.Interval = Janus.Windows.Schedule.Interval.FiveMinutes;
                        break;
                    case "GoToDate":
                        GoToDate();
                        break;
                    // The command's Checked value is its toggle state. When it is true, search
                    // mode is on: the main schedule closes, the search panel opens, and the date
                    // navigation and view commands are hidden. When it is false, all of this is
                    // reversed.
                    case "SearchCalendarEvents":
                        // set CalendarEventPanel's allow resize
                        calendarEventPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;

                        // change width of MainCalendarPanel
                        mainCalendarPanel.Closed = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True;
                        // change width of CalendarSearchPanel
                        calendarSearchPanel.Closed = e.Command.Checked != Janus.Windows.UI.InheritableBoolean.True;
                        // Puts the search panel in front after the two Closed changes above.
                        calendarSearchPanel.BringToFront();

                        // hide unused commands
                        goToDateCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        todayCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        previousDateCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        nextDateCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        dayViewCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        monthViewCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        workWeekViewCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                        weekViewCmd.Visible = e.Command.Checked == Janus.Windows.UI.InheritableBoolean.True
                                               ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;

                        // unselect all selected appointments
                        schedule.SelectedAppointments.Clear();
                        // clear all search fields
                        ClearCalendarSearch();
                        // clear details
                        ShowCalendarEventDetails(null);
                        // catch odd selected row
                        calendarEventsGrid.DataSource = null;
                        // The search results were just emptied, so the clear button starts
                        // disabled. The search panel then takes the main schedule's width, and
                        // focus ends in the subject text box.
                        clearCalendarSearchBtn.Enabled = false;
                        calendarSearchPanel.Width = mainCalendarPanel.Width;
                        calendarSearchPanel.Focus();
                        calendarSubjectTxtBox.Focus();
                        // Resizing of the event panel is allowed again only after all the layout
                        // changes above, having been switched off at the start of this case.
                        calendarEventPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.True;
                        break;
                    case "CalendarEventDetailsRight":
                        calendarEventPanel.Closed = false;
                        // Placing details on the right tiles the calendar group vertically and the
                        // event panel horizontally; the bottom case swaps the two styles.
                        // UpdateCommands then refreshes the command states for the new
                        // arrangement.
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
                        // Closing the details panel also calls UpdateCommands, so the three
                        // placement commands stay in step with the panel.
                        calendarEventPanel.Closed = true;
                        UpdateCommands();
                        break;
                    case "PreviewCalendarEvent":
                        // The event form is built from the first selected appointment only, to
                        // produce the preview, and is then disposed. Any other selected
                        // appointments are ignored.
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
                    #endregion

                    #region -> Department notes

                    case "EditDepartmentNote":
                        // The note ID is parsed from the cell's displayed Text. If GetRow()
                        // returns null, the exception that follows goes to the general handler
                        // below.
                        EditNote(int.Parse(departmentNotesGrid.GetRow().Cells["NoteID"].Text));
                        break;
                    case "DeleteDepartmentNote":
                        departmentNotesGrid.Delete();
                        break;

                    #endregion

                    #region -> Departments and Employees

                    case "DepartmentsEmployees":
                        departmentsEmployeesNavigationPanel.Activate();
                        break;
                    case "NewDepartment":
                        NewDepartment();
                        break;
                    case "PreviewDepartment":
                        // The ID is read from the current row of the shared departments/employees
                        // grid and parsed from its text form. Any exception while reading or
                        // parsing it reaches the general handler below.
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
                        // Employee commands read EmployeeID from the same shared grid that the
                        // department commands read DepartmentID from.
                        EmployeeForm previewEmployeeForm = new EmployeeForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["EmployeeID"].Value.ToString()));
                        previewEmployeeForm.PreviewEmployee();
                        previewEmployeeForm.Dispose();
                        break;
                    case "PrintEmployee":
                        EmployeeForm printEmployeeForm = new EmployeeForm(int.Parse(departmentsEmployeesGrid.GetRow().Cells["EmployeeID"].Value.ToString()));
                        printEmployeeForm.PrintEmployee();
                        printEmployeeForm.Dispose();
                        break;
                    #endregion

                    #region -> Notes

                    case "Notes":
                        notesNavigationPanel.Activate();
                        break;
                    case "NewNote":
                        NewNote();
                        break;
                    case "PreviewNote":
                        // The row's NoteID value is cast directly to int, so the cell must hold an
                        // int.
                        NoteForm previewNoteForm = new NoteForm((int)(notesGrid.GetRow().Cells["NoteID"].Value));
                        previewNoteForm.PreviewNote();
                        previewNoteForm.Dispose();
                        break;
                    case "PrintNote":
                        NoteForm printNoteForm = new NoteForm((int)(notesGrid.GetRow().Cells["NoteID"].Value));
                        printNoteForm.PrintNote();
                        printNoteForm.Dispose();
                        break;
                    #endregion
                    #endregion
                }
            }
            catch (CaughtedException ce)
            {
                // Application exceptions show only their own message and are not recorded.
                MessageBox.Show(ce.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exception)
            {
                // Other exceptions are recorded with the form and method name. The user sees only
                // the general message, without the exception text that MainForm_Load appends.
                ExceptionHandler.RecordException(this.Name, "commandManager_CommandClick", exception);
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle);
            }
            finally
            {
                // Restores the normal cursor on every path, including after an exception.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion
    }
}
#endregion
