/*
 * Recomputes the enabled, visible and checked state of the form's ribbon and UI commands from the
 * current state of the docking panels, grids and schedule. Its one method reads which panels are
 * closed or visible, what each grid or the schedule has selected or focused, the schedule's view
 * and interval, and the data set's department and employee counts. Most settings are written to
 * two commands at once: a Cmd object that takes InheritableBoolean and a Command object that takes
 * bool, given the same condition. Several commands are set more than once, and the last write
 * wins, so the order of the blocks matters.
 */
using System;
using System.Management;
using System.Data;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using C1.C1Report;
using Microsoft.VisualBasic.FileIO;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Ribbon;
using Janus.Windows.Schedule;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Organizer.Properties;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

namespace Organizer
{
public partial class MainForm : System.Windows.Forms.Form
{    
        #region Commands management

        /// <summary>
        /// Reads no arguments and returns nothing; it keeps every command in line with the current
        /// selection, so it has to run again after any change to panels, selection, focus or view.
        /// </summary>
        private void UpdateCommands()
        {
            try
            {
                // Only the first matching branch runs. Each non-else branch sets just its own pair
                // (the generic edit command and one specific edit command) and leaves the other
                // specific edit commands as they were; only the final else clears all five.
                if (!contactsPanel.Closed && contactsGrid.SelectedItems.Count == 1)
                {
                    // GetRow is the grid's current row. Comparing its RowType with RowType.Record
                    // enables editing for a data record only, not for other row types in the grid.
                    editDataCommand.Enabled = !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record;
                    editContactCommand.Enabled = !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record;
                } 
                else if (!calendarPanel.Closed && schedule.SelectedAppointments.Count == 1 && schedule.Focused || !calendarSearchPanel.Closed && calendarEventsGrid.SelectedItems.Count == 1 && calendarEventsGrid.Focused)
                {
                    // No RowType test here, unlike the grid branches, because any single selected
                    // appointment or focused search row counts.
                    editDataCommand.Enabled = true;
                    editCalendarEventCommand.Enabled = true;
                } 
                else if (!notesPanel.Closed && notesGrid.SelectedItems.Count == 1)
                {
                    // Reached only when neither contacts nor calendar matched, so a single
                    // selected contact takes priority over a single selected note.
                    editDataCommand.Enabled = !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record;
                    editNoteCommand.Enabled = !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record;
                } 
                else if (!departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.SelectedItems.Count == 1)
                {
                    // Same rule for the departments and employees grid: exactly one selected item
                    // whose current row is a data record.
                    editDataCommand.Enabled = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                    editDepartmentEmployeeCommand.Enabled = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                } 
                else 
                {
                    // Nothing editable is singly selected in any open panel, so every edit command
                    // is turned off.
                    editDataCommand.Enabled = false;
                    editContactCommand.Enabled = false;
                    editCalendarEventCommand.Enabled = false;
                    editNoteCommand.Enabled = false;
                    editDepartmentEmployeeCommand.Enabled = false;
                }

                // All five delete commands start off, so only the test below can turn them on.
                deleteDataCommand.Enabled = deleteContactCommand.Enabled = deleteCalendarEventCommand.Enabled = deleteNoteCommand.Enabled = deleteDepartmentEmployeeCommand.Enabled = false;

                // This outer gate uses Visible, while the inner test uses Closed; both must agree
                // before any delete is enabled. A null GetRow on the contacts or notes grid means
                // no current row, which keeps the gate closed for that panel.
                if (contactsPanel.Visible && contactsGrid.GetRow() != null || calendarPanel.Visible && (schedule.SelectedAppointments.Count > 0 || calendarEventsGrid.SelectedItems.Count > 0 || departmentNotesGrid.SelectedItems.Count > 0) || notesPanel.Visible && notesGrid.GetRow() != null || departmentsEmployeesPanel.Visible && departmentsEmployeesGrid.SelectedItems.Count > 0) 
                {
                    // Any one open panel with a deletable selection enables delete. Unlike edit,
                    // more than one selected item is allowed. The schedule clause needs no focus,
                    // while the search grid clause does. In the departments and employees grid, a
                    // current row from either the Departments or the Employees table counts.
                    deleteDataCommand.Enabled = !contactsPanel.Closed && contactsGrid.SelectedItems.Count > 0 && contactsGrid.GetRow().RowType == RowType.Record || 
                                                   !calendarPanel.Closed && schedule.SelectedAppointments.Count > 0 ||
                                                   !calendarSearchPanel.Closed && calendarEventsGrid.SelectedItems.Count > 0 && calendarEventsGrid.Focused && calendarEventsGrid.GetRow().RowType == RowType.Record || 
                                                   !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow() != null && departmentsEmployeesGrid.GetRow().Table.Key == "Departments" || 
                                                   !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow() != null && departmentsEmployeesGrid.GetRow().Table.Key == "Employees" || 
                                                   !notesPanel.Closed && notesGrid.SelectedItems.Count > 0 && notesGrid.GetRow().RowType == RowType.Record; 
                                                  

                    // The single result is copied to every specific delete command. For example,
                    // one selected contact record also turns on deleteNoteCommand.
                    deleteContactCommand.Enabled = deleteCalendarEventCommand.Enabled = deleteNoteCommand.Enabled = deleteDepartmentEmployeeCommand.Enabled = deleteDataCommand.Enabled;
                }
                else
                {
                    // Explicit reset for the case where no panel is visible with a selection.
                    deleteDataCommand.Enabled = deleteContactCommand.Enabled = deleteCalendarEventCommand.Enabled = deleteNoteCommand.Enabled = deleteDepartmentEmployeeCommand.Enabled = false;
                }

                // Changing the database is offered only when Global.IsDemo is false.
                changeDatabaseCmd.Enabled = Global.IsDemo ? InheritableBoolean.False : InheritableBoolean.True;

                // Export is offered while any of the contacts, departments and employees, or notes
                // panels is open; the calendar panels are not counted.
                exportToExcelCommand.Enabled = !contactsPanel.Closed || !departmentsEmployeesPanel.Closed || !notesPanel.Closed;
                
                if (themeGallery.GalleryItems.Count > 0)
                {
                    // Settings.Default.Theme is the key of a gallery item; the count check avoids
                    // looking it up in the gallery before it is filled.
                    themeGallery.SelectedItem = themeGallery.GalleryItems[Settings.Default.Theme];
                }

                // Both column editing commands start disabled and are enabled only for the two
                // contact layouts checked below.
                editColumnsCmd.Enabled = InheritableBoolean.False;
                editContactsColumnsCommand.Enabled = false;

                if (contactsPanel.Visible)
                {
                    // Layouts are matched by key: "Brief" and "Categories" enable column editing,
                    // and any other layout key leaves it off.
                    if (contactsGrid.CurrentLayout.Key == "Brief" || contactsGrid.CurrentLayout.Key == "Categories")
                    {
                        editColumnsCmd.Enabled = InheritableBoolean.True;
                        editContactsColumnsCommand.Enabled = true;
                    }
                }

                // This visibility is set again near the end of the method from the search panel's
                // visibility, and that later value is the one that stays.
                scheduleViewRibbonGroup.Visible = !calendarPanel.Closed;

                // While the schedule search command is checked, the schedule navigation and view
                // groups are disabled.
                scheduleNavigationRibbonGroup.Enabled = !scheduleSearchCommand.Checked; 
                scheduleViewRibbonGroup.Enabled = !scheduleSearchCommand.Checked; 

                // The calendar edit and delete commands are worked out again here, so whatever the
                // earlier blocks gave them is replaced.
                editCalendarEventCommand.Enabled = false;
                deleteCalendarEventCommand.Enabled = false;

                // Both commands need exactly one selected appointment in the focused schedule, or
                // one selected item in the focused search grid. As a result, deleting a calendar
                // event through its own command needs a single selection, even though the generic
                // delete allows several.
                if (!calendarPanel.Closed && schedule.SelectedAppointments.Count == 1 && schedule.Focused || !calendarSearchPanel.Closed && calendarEventsGrid.SelectedItems.Count == 1 && calendarEventsGrid.Focused)
                {
                    editCalendarEventCommand.Enabled = true;
                    deleteCalendarEventCommand.Enabled = true;
                } 

                // A new calendar event needs at least one department and one employee in the data
                // set. For example, with 3 departments and 0 employees, the condition is false and
                // all three new-event commands are disabled.
                newCalendarEventCmd.Enabled = DataSystem.DataSet.Departments.Count > 0 && DataSystem.DataSet.Employees.Count > 0 ? InheritableBoolean.True : InheritableBoolean.False;
                newCalendarEventCommand.Enabled = DataSystem.DataSet.Departments.Count > 0 && DataSystem.DataSet.Employees.Count > 0;
                newCalendarEvent2Command.Enabled = DataSystem.DataSet.Departments.Count > 0 && DataSystem.DataSet.Employees.Count > 0;

                // The date navigation and view commands are shown only when both the main calendar
                // panel and the calendar panel are open; closing either one hides them all.
                previousDateCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                previousDateCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                nextDateCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                nextDateCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                todayCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                todayCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;
                today2Command.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                dayViewCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                dayViewCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                workWeekViewCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                workWeekViewCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                weekViewCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                weekViewCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                monthViewCmd.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                monthViewCommand.Visible = !mainCalendarPanel.Closed && !calendarPanel.Closed;

                // The search command is shown whenever the calendar panel is open, with no check
                // on the main calendar panel.
                searchCalendarEventsCmd.Visible  = !calendarPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;
                scheduleSearchCommand.Visible = !calendarPanel.Closed;

                // Each view command's check mark follows schedule.View, and the work week commands
                // map to ScheduleView.CustomWeek. At most one of the four is checked; if the view
                // is none of them, none is checked.
                dayViewCmd.Checked = schedule.View == ScheduleView.Day ? InheritableBoolean.True : InheritableBoolean.False;
                dayViewCommand.Checked = schedule.View == ScheduleView.Day;

                weekViewCmd.Checked = schedule.View == ScheduleView.Week ? InheritableBoolean.True : InheritableBoolean.False;
                weekViewCommand.Checked = schedule.View == ScheduleView.Week;

                workWeekViewCmd.Checked = schedule.View == ScheduleView.CustomWeek ? InheritableBoolean.True : InheritableBoolean.False;
                workWeekViewCommand.Checked = schedule.View == ScheduleView.CustomWeek;

                monthViewCmd.Checked = schedule.View == ScheduleView.Month ? InheritableBoolean.True : InheritableBoolean.False;
                monthViewCommand.Checked = schedule.View == ScheduleView.Month;

                // Preview and print need at least one selected appointment. No panel or focus test
                // is made here.
                previewCalendarEventCmd.Enabled = schedule.SelectedAppointments.Count > 0 ? InheritableBoolean.True : InheritableBoolean.False;
                previewCalendarEventCommand.Enabled = schedule.SelectedAppointments.Count > 0;

                printCalendarEventCmd.Enabled = schedule.SelectedAppointments.Count > 0 ? InheritableBoolean.True : InheritableBoolean.False;
                printCalendarEventCommand.Enabled = schedule.SelectedAppointments.Count > 0;

                // The interval commands act like a radio group: only the one equal to
                // schedule.Interval is checked, or none if the interval is not one of the five
                // listed.
                sixtyMinutesCmd.Checked = schedule.Interval == Interval.SixtyMinutes ? InheritableBoolean.True : InheritableBoolean.False;
                sixtyMinutesCommand.Checked = schedule.Interval == Interval.SixtyMinutes;

                thirtyMinutesCmd.Checked = schedule.Interval == Interval.ThirtyMinutes ? InheritableBoolean.True : InheritableBoolean.False;
                thirtyMinutesCommand.Checked = schedule.Interval == Interval.ThirtyMinutes;

                fifteenMinutesCmd.Checked = schedule.Interval == Interval.FifteenMinutes ? InheritableBoolean.True : InheritableBoolean.False;
                fifteenMinutesCommand.Checked = schedule.Interval == Interval.FifteenMinutes;

                tenMinutesCmd.Checked = schedule.Interval == Interval.TenMinutes ? InheritableBoolean.True : InheritableBoolean.False;
                tenMinutesCommand.Checked = schedule.Interval == Interval.TenMinutes;

                fiveMinutesCmd.Checked = schedule.Interval == Interval.FiveMinutes ? InheritableBoolean.True : InheritableBoolean.False;
                fiveMinutesCommand.Checked = schedule.Interval == Interval.FiveMinutes;

                // Checks the command for where the event details panel is placed. With the details
                // panel open and HorizontalTiles, "bottom" is checked; with VerticalTiles, "right"
                // is checked; when it is closed, only "closed" is checked.
                calendarEventDetailsBottomCmd.Checked = !calendarEventPanel.Closed && calendarPanel.GroupStyle == PanelGroupStyle.HorizontalTiles ? InheritableBoolean.True : InheritableBoolean.False;
                calendarEventDetailsRightCmd.Checked = !calendarEventPanel.Closed && calendarPanel.GroupStyle == PanelGroupStyle.VerticalTiles ? InheritableBoolean.True : InheritableBoolean.False;
                calendarEventDetailsClosedCmd.Checked = calendarEventPanel.Closed ? InheritableBoolean.True : InheritableBoolean.False;

                // Editing a department note needs exactly one selected note, while deleting needs
                // one or more, both only while the calendar panel is open.
                editDepartmentNoteCmd.Enabled = !calendarPanel.Closed && departmentNotesGrid.SelectedItems.Count == 1 ? InheritableBoolean.True : InheritableBoolean.False;
                deleteDepartmentNoteCmd.Enabled = !calendarPanel.Closed && departmentNotesGrid.SelectedItems.Count > 0 ? InheritableBoolean.True : InheritableBoolean.False;

                // While the search panel is visible, the navigation and view groups are hidden;
                // this overrides the earlier visibility set from the calendar panel.
                scheduleNavigationRibbonGroup.Visible = !calendarSearchPanel.Visible;
                scheduleViewRibbonGroup.Visible = !calendarSearchPanel.Visible;

                // The labels command depends only on the contacts panel being open, not on any
                // selection.
                contactsLabelsCommand.Enabled = !contactsPanel.Closed;

                // The null check guards the RowType reads below. Without a current row, all three
                // contact commands are turned off instead.
                if (contactsGrid.GetRow() != null)
                {
                    // Preview and print need exactly one selected contact, e-mail at least one,
                    // that is a data record in an open panel.
                    previewContactCmd.Enabled = contactsGrid.SelectedItems.Count == 1 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                    previewContactCommand.Enabled = contactsGrid.SelectedItems.Count == 1 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record;

                    printContactCmd.Enabled = contactsGrid.SelectedItems.Count == 1 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                    printContactCommand.Enabled = contactsGrid.SelectedItems.Count == 1 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record;

                    sendMailCmd.Enabled = contactsGrid.SelectedItems.Count > 0 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                    sendEmailCommand.Enabled = contactsGrid.SelectedItems.Count > 0 && !contactsPanel.Closed && contactsGrid.GetRow().RowType == RowType.Record;
                } 
                else
                {
                    previewContactCmd.Enabled = InheritableBoolean.False;
                    printContactCmd.Enabled = InheritableBoolean.False;
                    sendMailCmd.Enabled = InheritableBoolean.False;

                    previewContactCommand.Enabled = false;
                    printContactCommand.Enabled = false;
                    sendEmailCommand.Enabled = false;
                }

                // Without a root table, the Key reads below would fail, so this guard chooses
                // between the detailed rules and a plain reset.
                if (departmentsEmployeesGrid.RootTable != null)
                {
                    // Department commands are shown only while the grid's root table is
                    // "Departments" and the panel is open; employee commands follow the same rule
                    // for "Employees".
                    previewDepartmentCmd.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Departments" ? InheritableBoolean.True : InheritableBoolean.False;
                    printDepartmentCmd.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Departments" ? InheritableBoolean.True : InheritableBoolean.False;
                    previewDepartmentCommand.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Departments";
                    printDepartmentCommand.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Departments";

                    // Visibility is decided first; enabling then also needs a current row, exactly
                    // one selection and a data record.
                    if (departmentsEmployeesGrid.GetRow() != null)
                    {
                        // The RootTable key is tested again, so a hidden department command is
                        // never left enabled while the grid shows employees.
                        previewDepartmentCmd.Enabled = departmentsEmployeesGrid.RootTable.Key == "Departments" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                        printDepartmentCmd.Enabled = departmentsEmployeesGrid.RootTable.Key == "Departments" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                        previewDepartmentCommand.Enabled = departmentsEmployeesGrid.RootTable.Key == "Departments" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                        printDepartmentCommand.Enabled = departmentsEmployeesGrid.RootTable.Key == "Departments" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                    }
                    else
                    {
                        previewDepartmentCmd.Enabled = InheritableBoolean.False;
                        printDepartmentCmd.Enabled = InheritableBoolean.False;
                        previewDepartmentCommand.Enabled = false;
                        printDepartmentCommand.Enabled = false;
                    }

                    // Same visibility rule as for departments, keyed on "Employees".
                    previewEmployeeCmd.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Employees" ? InheritableBoolean.True : InheritableBoolean.False;
                    previewEmployeeCommand.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Employees";

                    printEmployeeCmd.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Employees" ? InheritableBoolean.True : InheritableBoolean.False;
                    printEmployeeCommand.Visible = !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.RootTable.Key == "Employees";

                    // Second null check on the current row, for the employee commands, with the
                    // same rule as the department block.
                    if (departmentsEmployeesGrid.GetRow() != null)
                    {
                        previewEmployeeCmd.Enabled = departmentsEmployeesGrid.RootTable.Key == "Employees" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                        printEmployeeCmd.Enabled = departmentsEmployeesGrid.RootTable.Key == "Employees" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                        previewEmployeeCommand.Enabled = departmentsEmployeesGrid.RootTable.Key == "Employees" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                        printEmployeeCommand.Enabled = departmentsEmployeesGrid.RootTable.Key == "Employees" && departmentsEmployeesGrid.SelectedItems.Count == 1 && !departmentsEmployeesPanel.Closed && departmentsEmployeesGrid.GetRow().RowType == RowType.Record;
                    }
                    else
                    {
                        previewEmployeeCmd.Enabled = InheritableBoolean.False;
                        printEmployeeCmd.Enabled = InheritableBoolean.False;
                        previewEmployeeCommand.Enabled = false;
                        printEmployeeCommand.Enabled = false;
                    }
                }
                else
                {
                    // Only Enabled is reset here; the Visible flags of these commands keep
                    // whatever value they had before.
                    previewDepartmentCmd.Enabled = InheritableBoolean.False;
                    printDepartmentCmd.Enabled = InheritableBoolean.False;
                    previewEmployeeCmd.Enabled = InheritableBoolean.False;
                    printEmployeeCmd.Enabled = InheritableBoolean.False;

                    previewDepartmentCommand.Enabled = false;
                    printDepartmentCommand.Enabled = false;
                    previewEmployeeCommand.Enabled = false;
                    printEmployeeCommand.Enabled = false;
                }

                // Note preview and print follow the contact rule: a current row, exactly one
                // selected item, an open notes panel and a data record.
                if (notesGrid.GetRow() != null)
                {
                    previewNoteCmd.Enabled = notesGrid.SelectedItems.Count == 1 && !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                    previewNoteCommand.Enabled = notesGrid.SelectedItems.Count == 1 && !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record;

                    printNoteCmd.Enabled = notesGrid.SelectedItems.Count == 1 && !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record ? InheritableBoolean.True : InheritableBoolean.False;
                    printNoteCommand.Enabled = notesGrid.SelectedItems.Count == 1 && !notesPanel.Closed && notesGrid.GetRow().RowType == RowType.Record;
                }
                else
                {
                    previewNoteCmd.Enabled = InheritableBoolean.False;
                    previewNoteCommand.Enabled = false;
                    printNoteCmd.Enabled = InheritableBoolean.False;
                    printNoteCommand.Enabled = false;
                }
            }
            catch (CaughtedException ex)
            {
                // A CaughtedException goes back to the caller without being recorded or replaced.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other exception is recorded with the form's Name and the method name before
                // a new one is thrown.
                ExceptionHandler.RecordException(Name, "UpdateCommands", ex);
                // The caller gets only the general message from Resources; the original exception
                // is not attached, so its details are found only in what RecordException stored.
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }
        #endregion
    }
}
