/*
 * Wires the calendar tab of the main form to a schedule control that shows appointments by date
 * and a grid that searches the same CalendarEvents table. Mouse, keyboard and context-menu events
 * on the schedule lead to editing, deleting, reminders and a details panel. That panel is filled
 * by ShowCalendarEventDetails from whichever view has the selection. Shared Global flags
 * (NeedsUpdate, NeedsUIRefresh, CalendarEventEditing) tell other code whether data must be saved
 * or the UI redrawn. Format conditions are rebuilt from the category table, and layout files for
 * both controls are saved to and loaded from the application folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Janus.Windows.UI.Dock;
using System.Globalization;
using Janus.Windows.GridEX;
using System.Data;

namespace Organizer {
    /// <summary>
    /// Contains all methods and event related to calendar tab
    /// </summary>
    public partial class MainForm : Form {
        /// <summary>
        /// Opens the details form for an appointment. For a recurring item the user first chooses
        /// between the single occurrence and the whole series. Whether the schedule panel is closed
        /// tells which view raised the edit: open means the calendar, closed means the grid.
        /// Cancelling the recurrence prompt returns early, but the finally block still clears the
        /// editing flag and restores the cursor.
        /// </summary>
        private void EditCalendarEvent(ScheduleAppointment calendarEvent) {
            try {
                // Defaults to the occurrence that was passed in; it is replaced by the series
                // master only when the user picks the series.
                ScheduleAppointment appToEdit = calendarEvent;
                Cursor.Current = Cursors.WaitCursor;

                // If the edit calendar event was triggered from the calendar.
                if (!mainCalendarPanel.Closed) {
                    // Ask if recurrent event will be affected.
                    if (calendarEvent.IsRecurring) {
                        // The form gets an empty string argument and reports the user's choice
                        // through its Series property after it closes with OK.
                        EditRecurrenceForm editRecurrenceForm = new EditRecurrenceForm("");
                        DialogResult result = editRecurrenceForm.ShowDialog(this);
                        if (result == DialogResult.OK) {
                            if (editRecurrenceForm.Series) {
                                // Editing the master appointment applies the changes to every
                                // occurrence instead of only the one that was clicked.
                                appToEdit = calendarEvent.MasterAppointment;
                            }
                        } else {
                            // Cancel button clicked.
                            return;
                        }
                    }
                } else {
                    // If the event is triggered from the grid.
                    if (calendarEvent.IsRecurring && calendarEvent.MasterAppointment == null) {
                        // Only recurring grid items that have no master are warned about. The edit
                        // is made on that appointment directly and so covers the whole series.
                        MessageBox.Show("Το συμβάν που πρόκειται να επεξεργαστείτε είναι επαναλαμβανόμενο. Η επεξεργασία περιλαμβάνει όλες τις επαναλήψεις.", Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Open calendar details form.
                Global.CalendarEventEditing = true;
                // The editing flag is set before the form opens, so AppointmentChanged events
                // raised while the form changes the appointment do not set NeedsUpdate. The dialog
                // result then decides which flag to raise.
                using (CalendarEventForm calendarEventForm = new CalendarEventForm(schedule, appToEdit)) {
                    DialogResult result = calendarEventForm.ShowDialog();

                    // OK means the changes are kept and must be saved, so the pending-save flag is
                    // raised.
                    if (result == DialogResult.OK) {
                        Global.NeedsUpdate = true;
                    } else if (result == DialogResult.No) {
                        // No gets only a UI refresh: nothing is rejected and nothing is marked for
                        // saving.
                        Global.NeedsUIRefresh = true;
                    } else {
                        // Any other result, such as Cancel, rolls back every pending change in the
                        // CalendarEvents DataTable since its last AcceptChanges, not only this
                        // form's edits, and then asks for a redraw.
                        DataSystem.DataSet.CalendarEvents.RejectChanges();
                        Global.NeedsUIRefresh = true;
                    }
                }
            } catch (CaughtedException cex) {
                // CaughtedException carries a message meant for the user, so it is shown as is.
                // Every other exception gets the generic resource text and is logged with the form
                // name and the method name. The handlers below follow the same pattern.
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) { 
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "EditCalendarEvent", ex);
            } finally {
                // Runs on every exit path, including the early return on cancel, so later schedule
                // changes set NeedsUpdate again.
                Global.CalendarEventEditing = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Changes the calendar date pointer, move the calendar to specified date
        /// </summary>
        private void SetCalendarToDate(DateTime date) {
            // Setting Date moves the visible range of the schedule. GoToDate calls this after its
            // dialog closes with OK.
            schedule.Date = date;
        }

        /// <summary>
        /// Handles the event that occur when double click happens on the calendar control
        /// </summary>
        private void schedule_DoubleClick(object sender, EventArgs e) {
            // A double click on empty space opens the new-event form. The control's own inline add
            // on double click is cancelled in schedule_AddingAppointment, so only this path
            // creates the event.
            NewCalendarEvent();
        }

        /// <summary>
        /// Handles the event when a key is pressed while inside in the calendar control
        /// </summary>
        private void schedule_KeyDown(object sender, KeyEventArgs e) {
            // Only the Delete key is acted on; every other key passes through untouched.
            try {
                // Handle the delete key when is pressed on the calendar control. The delete key is the shortcut to delete a calednar event.
                if (e.KeyCode == Keys.Delete) {
                    // The key is marked handled before deleting, so the event is consumed whether
                    // or not the user confirms.
                    e.Handled = true;
                    // In the calendar view this asks for confirmation and then deletes all
                    // selected appointments.
                    DeleteCalendarEvents();
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "schedule_KeyDown", ex);
            }
        }

        /// <summary>
        /// Deletes the selected calendar events from the calendar, calendar grid.
        /// </summary>
        private void DeleteCalendarEvents() {
            // Deletes in whichever view is active. The calendar path asks for confirmation and
            // only marks data for saving. The grid path deletes the grid's selection and saves at
            // once through DataSystem.Update.
            try {
                Cursor.Current = Cursors.WaitCursor;

                // Check if the Calendar tab is active. The Grid tab is active if the panel is closed.
                if (!mainCalendarPanel.Closed) {
                    // If any calendar event is selected, ask confirmation
                    if (schedule.SelectedAppointments.Count >= 1 && MessageBox.Show(Organizer.Properties.Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {

                        // Delete each one
                        for (int i = 0; i < schedule.SelectedAppointments.Count; i++) {
                            // The loop always reads index 0, because the decrement below cancels
                            // the increment. It stops only when the selection count reaches zero,
                            // so it depends on each Delete taking that appointment out of
                            // SelectedAppointments.
                            schedule.SelectedAppointments[i].Delete();
                            i--;
                        }
                        // With the selection emptied there is nothing left to delete, so the
                        // delete command is disabled.
                        deleteDataCommand.Enabled = false;

                        // Pending reminders are cleared after any deletion, in either view.
                        Global.ClearReminders();
                        Global.NeedsUpdate = true;
                    }
                } else {
                    // The grid path shows no confirmation here, unlike the calendar path, and
                    // writes the change to storage right away.
                    calendarEventsGrid.Delete();
                    Global.ClearReminders();
                    DataSystem.Update();
                }

            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "DeleteCalendarEvents", ex);
            } finally {
                // EndEdit runs on every path, including when the user answers No or an exception
                // is caught.
                schedule.EndEdit();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the event when a calendar event has been added.
        /// </summary>
        private void schedule_AddingAppointment(object sender, AddAppointmentEventArgs e) {
            // Disable double click on a calendar event.
            if (e.AddAction == AddAction.DoubleClick) {
                // Cancelling here stops the control from creating an appointment inline on double
                // click. schedule_DoubleClick opens the new-event form for that gesture instead.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles the event when the calendar detected that a calendar event has been modified (time or description changed).
        /// </summary>
        private void schedule_AppointmentChanged(object sender, AppointmentChangeEventArgs e) {
            // Check if a calendar event is in updating state (during this state, need update flag is not active).
            if (!Global.CalendarEventEditing) {
                // Changes made while EditCalendarEvent has its form open are ignored here. Every
                // other change, such as a drag or a resize, marks the data as needing a save.
                Global.NeedsUpdate = true;
            }
        }

        /// <summary>
        /// Handles the event when a calendar event was double clicked.
        /// </summary>
        private void schedule_AppointmentDoubleClick(object sender, AppointmentEventArgs e) {
            // Editing goes through EditCalendarEvent. Because the schedule panel is open, a
            // recurring appointment prompts for occurrence or series.
            EditCalendarEvent(e.Appointment);
        }

        /// <summary>
        /// Handles the event when a calendar event reminder fires.
        /// </summary>
        private void schedule_Reminder(object sender, AppointmentEventArgs e) {
            // Keeps a single shared reminder window in Global. The first reminder creates it, and
            // later reminders are added to the same window.
            try {
                // If we are closing the program, do not show the reminder.
                if (!isClosing) {
                    // A window that was closed and disposed is replaced by a new one that starts
                    // with this appointment.
                    if (Global.ReminderForm == null || Global.ReminderForm.IsDisposed) {
                        Global.ReminderForm = new ReminderForm(schedule, e.Appointment);
                        Global.ReminderForm.Show();
                        // BringToFront is skipped while the window is minimized, so a minimized
                        // reminder window is not pulled forward.
                        if (Global.ReminderForm.WindowState != FormWindowState.Minimized) Global.ReminderForm.BringToFront();
                    } else {
                        // An existing window gets the appointment added to its list. If it was
                        // hidden, it is shown again.
                        Global.ReminderForm.AddItem(e.Appointment);
                        if (Global.ReminderForm != null) {
                            if (!Global.ReminderForm.Visible) Global.ReminderForm.Show();
                            if (Global.ReminderForm.WindowState != FormWindowState.Minimized) Global.ReminderForm.BringToFront();
                        }
                    }
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "schedule_Reminder", ex);
            }
        }

        /// <summary>
        /// Handles the event when the user wants to delete a recurring calendar event.
        /// </summary>
        private void schedule_RemovingRecurrentAppointment(object sender, Janus.Windows.Schedule.RemovingRecurrentAppointmentEventArgs e) {
            // The schedule raises this before it removes a recurring appointment. The dialog's
            // answer is written back into the event args to control what the schedule deletes.
            try {
                Cursor.Current = Cursors.WaitCursor;

                // Show the delete confirmation form.
                DeleteRecurrenceForm deleteRecurrenceForm = new DeleteRecurrenceForm();
                if (deleteRecurrenceForm.ShowDialog() == DialogResult.OK) {
                    // Series true removes every occurrence; false removes only the chosen
                    // occurrence.
                    e.DeleteTheSeries = deleteRecurrenceForm.Series;
                } else {
                    // Closing the dialog any other way cancels the removal entirely.
                    e.Cancel = true;
                }

            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "schedule_RemovingRecurrentAppointment", ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the event when the user has selected a calendar event from the calendar control.
        /// </summary>
        private void schedule_SelectedAppointmentsChanged(object sender, EventArgs e) {
            // With several appointments selected, only the first one's details are shown. An empty
            // selection clears the panel.
            try {
                if (schedule.SelectedAppointments.Count > 0) {
                    ShowCalendarEventDetails(schedule.SelectedAppointments[0]);
                } else {
                    ShowCalendarEventDetails(null);
                }
                // Runs after every selection change, so the command states follow the current
                // selection.
                UpdateCommands();
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "schedule_SelectedAppointmentsChanged", ex);
            }
        }

        /// <summary>
        /// Fills the details labels for one appointment, or clears them all when it receives null.
        /// Both the calendar selection and the grid selection use this method.
        /// </summary>
        private void ShowCalendarEventDetails(ScheduleAppointment appointment) {
            try {
                if (appointment != null) {
                    descriptionLbl.Text = appointment.Description;
                    subjectLbl.Text = appointment.Text;

                    // The "f" format gives the long date with a short time in the current culture.
                    endTimeLbl.Text = "Τελειώνει την " + appointment.EndTime.ToString("f");
                    startTimeLbl.Text = "Ξεκινάει την " + appointment.StartTime.ToString("f");

                    // Only one status message is shown, chosen in this order: the recurrence
                    // description, then the past-event notice, then the conflict notice.
                    if (appointment.IsRecurring) {
                        appointmentInfoLbl.Text = Global.GetRecurrenceInfoText(appointment.RecurrencePattern);
                    } else if (appointment.StartTime < DateTime.Now) {
                        appointmentInfoLbl.Text = "Αυτό το συμβάν πραγματοποιείται στο παρελθόν";
                    } else {
                        // Check if has conflicts with other calendar events.
                        if (schedule.GetAppointmentsFromRange(new DateRange(appointment.StartTime, appointment.EndTime)).Length > 1) {
                            appointmentInfoLbl.Text = "Συγκρούεται με άλλο συμβάν στο ημερολόγιό σας";
                        } else {
                            appointmentInfoLbl.Text = "";
                        }
                    }

                    // Display event category.
                    object calendarEventCategoryID = appointment.GetValue("CalendarEventCategoryID");
                    // Both null and DBNull mean no category, which matches how
                    // ApplyFormatConditions and the search treat the default category.
                    if (calendarEventCategoryID != null && calendarEventCategoryID != DBNull.Value) {
                        // The value is stored as an object, so it is converted to a string and
                        // parsed to an int before the category row is looked up.
                        OrganizerDataSet.CalendarEventCategoriesRow row = DataSystem.DataSet.CalendarEventCategories.FindByCalendarEventCategoryID(int.Parse(calendarEventCategoryID.ToString()));
                        categoryLbl.Text = row.CategoryName;
                    } else {
                        categoryLbl.Text = "";
                    }
                } else {
                    categoryLbl.Text = "";
                    appointmentInfoLbl.Text = "";
                    descriptionLbl.Text = "";
                    subjectLbl.Text = "";
                    endTimeLbl.Text = "";
                    startTimeLbl.Text = "";
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ShowCalendarEventDetails", ex);
            }
        }

        /// <summary>
        /// Handles the event when the option popup menu appears.
        /// </summary>
        private void calendarEventCtxMenu_Popup(object sender, EventArgs e) {
            // Refreshes the command states just before the context menu opens. Copy and paste
            // depend on the current selection and on what was copied earlier.
            try {
                UpdateCommands();

                // Enable copy command if there is only one calendar event selected.
                if (schedule.SelectedAppointments.Count == 1 && schedule.GetAppointmentAt() != null) {
                    // Copy needs exactly one selected appointment and an appointment at the hit
                    // point, and that appointment must not be recurring.
                    copyCalendarEventCmd.Enabled = schedule.GetAppointmentAt().IsRecurring ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
                } else {
                    copyCalendarEventCmd.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                }

                // Enable paste command if there was a calendar event copied in the clipboard.
                pasteCalendarEventCmd.Enabled = copiedCalendarEvent != null ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;

                // Commands that are enabled only if the Calendar panel is active.
                sixtyMinutesCmd.Visible = !mainCalendarPanel.Closed ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
                // These interval commands are hidden, not just disabled, whenever the grid view is
                // active (the schedule panel is closed).
                thirtyMinutesCmd.Visible = !mainCalendarPanel.Closed ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
                fifteenMinutesCmd.Visible = !mainCalendarPanel.Closed ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
                tenMinutesCmd.Visible = !mainCalendarPanel.Closed ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
                fiveMinutesCmd.Visible = !mainCalendarPanel.Closed ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "calendarEventCtxMenu_Popup", ex);
            }
        }

        /// <summary>
        /// Handles the event when the calendar mouse is hold down.
        /// </summary>
        private void schedule_MouseDown(object sender, MouseEventArgs e) {
            // A right click first changes the owner and the selection, so that the context menu
            // opened by the same click acts on what is under the pointer.
            try {
                // If the right mouse is pressed on the calendar
                if (e.Button == MouseButtons.Right) {
                    // Change the event owner
                    if (schedule.GetOwnerAt() != null) {
                        // Only a click that lands on an owner changes the current owner; clicks
                        // elsewhere leave it as it was.
                        schedule.CurrentOwner = schedule.GetOwnerAt();
                    }

                    // If right clicked over a calendar event, make sure that the calendar event is
                    // selected besides from all the others. If right clicked outside of the calendar
                    // event , the context menu will apply the commands to all selected events
                    // in the calendar control.
                    if (schedule.HitTest(e.X, e.Y) == Janus.Windows.Schedule.HitTest.Appointment) {
                        // Clicking an appointment that is already selected keeps the whole
                        // multi-selection. Clicking one outside the selection replaces it with
                        // that single appointment.
                        if (schedule.GetAppointmentAt() != null) {
                            if (!schedule.SelectedAppointments.Contains(schedule.GetAppointmentAt())) {
                                schedule.SelectedAppointments.Clear();
                                schedule.GetAppointmentAt().Selected = true;
                            }
                            // The details panel shows the clicked appointment even when others are
                            // selected as well.
                            ShowCalendarEventDetails(schedule.GetAppointmentAt());
                        }
                    }
                }
                // Runs for every mouse button, not only the right one.
                UpdateCommands();
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "schedule_MouseDown", ex);
            }
        }

        /// <summary>
        /// Rebuilds the icon list and the per-category styles of the schedule from the
        /// CalendarEventCategories table. Errors are rethrown instead of shown, so the caller
        /// decides how to report them.
        /// </summary>
        public void ApplyFormatConditions() {
            try {
                // Holds the index of the last image added. It moves only when a category has an
                // icon, so categories without icons leave no gaps. For example, categories A
                // (icon), B (none) and C (icon) give A index 0, no image for B, and C index 1.
                int iconIndex = -1;

                // Clear calendar icons
                schedule.ImageList = new ImageList();

                // Clear calendar background colors.
                schedule.FormatConditions.Clear();

                // Each category row adds exactly one format condition, so the number of conditions
                // equals the number of categories.
                foreach (OrganizerDataSet.CalendarEventCategoriesRow row in DataSystem.DataSet.CalendarEventCategories) {
                    ScheduleField field = schedule.Fields["CalendarEventCategoryID"];

                    ScheduleFormatStyle style = new ScheduleFormatStyle();
                    // Colours are stored as strings holding ARGB integers. A value that is not a
                    // number makes int.Parse throw, which ends in the generic exception below.
                    style.BackColor = Color.FromArgb(int.Parse(row.BackgroundColor));
                    style.ForeColor = Color.FromArgb(int.Parse(row.TextColor));
                    style.FontBold = row.FontBold ? Janus.Windows.Schedule.TriState.True : Janus.Windows.Schedule.TriState.False;
                    style.FontItalic = row.FontItalic ? Janus.Windows.Schedule.TriState.True : Janus.Windows.Schedule.TriState.False;
                    style.FontStrikeout = row.FontStrikeout ? Janus.Windows.Schedule.TriState.True : Janus.Windows.Schedule.TriState.False;
                    style.FontUnderline = row.FontUnderline ? Janus.Windows.Schedule.TriState.True : Janus.Windows.Schedule.TriState.False;

                    Image image = GetIconOfEventCategory(row);
                    if (image != null) {
                        schedule.ImageList.Images.Add(image);
                        iconIndex++;
                    }

                    ScheduleFormatCondition condition = null;
                    // Check if CalendarEventCategoryID will be null or will be 1 (the default value of the category).
                    // If this check is not done, to create the condition in the second row of the next if.
                    if (row.CalendarEventCategoryID != 1) {
                        condition = new ScheduleFormatCondition(field, Janus.Windows.Schedule.ConditionOperator.Equal, row.CalendarEventCategoryID);
                    } else {
                        condition = new ScheduleFormatCondition(field, Janus.Windows.Schedule.ConditionOperator.Equal, null);
                    }
                    if (image != null) {
                        // Only categories with an icon get an image index; the others keep no
                        // image.
                        condition.ImageIndex2 = iconIndex;
                    }
                    condition.FormatStyle = style;
                    condition.BorderColor = Color.FromArgb(int.Parse(row.BorderColor));
                    schedule.FormatConditions.Add(condition);
                }
            } catch (CaughtedException cex) {
                // A CaughtedException is passed up unchanged so its user-facing message reaches
                // the caller.
                throw cex;
            } catch (Exception ex) {
                ExceptionHandler.RecordException(Name, "ApplyFormatConditions", ex);
                // Any other error is logged here and replaced with an exception whose message is
                // the generic text.
                throw new Exception(Organizer.Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Builds an Image from the stored icon bytes. A null icon column gives null, and
        /// ApplyFormatConditions takes null to mean no icon.
        /// </summary>
        private Image GetIconOfEventCategory(OrganizerDataSet.CalendarEventCategoriesRow row) {
            try {
                // IsIconNull is checked before the Icon property is read.
                if (!row.IsIconNull()) {
                    Byte[] iconBuffer = row.Icon;
                    MemoryStream ms = new MemoryStream(iconBuffer);
                    ms.Write(iconBuffer, 0, iconBuffer.Length);
                    return Image.FromStream(ms);
                } else {
                    return null;
                }
            } catch (CaughtedException cex) {
                throw cex;
            } catch (Exception ex) {
                ExceptionHandler.RecordException(Name, "GetIconOfEventCategory", ex);
                throw new Exception(Organizer.Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Changes the calendar view to specific date.
        /// </summary>
        private void GoToDate() {
            // The calendar only moves when the dialog closes with OK; cancelling leaves the date
            // as it was.
            try {
                GoToDateForm goToDateForm = new GoToDateForm();
                if (goToDateForm.ShowDialog() == DialogResult.OK) {
                    SetCalendarToDate(goToDateForm.Date);
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "GoToDate", ex);
            }
        }

        /// <summary>
        /// Handles the event when the search calendar events button is pressed.
        /// </summary>
        private void searchCalendarEventsBtn_Click(object sender, EventArgs e) {
            // A button click runs the same search as calling SearchCalendarEvents directly.
            SearchCalendarEvents();
        }

        /// <summary>
        /// Searches the calendar events of the current user based on the given criteria.
        /// </summary>
        private void SearchCalendarEvents() {
            // Turns the search fields into one combined filter on the grid and binds the grid to
            // the dataset. The grid is only bound here, and ClearCalendarSearch unbinds it again.
            try {
                Cursor.Current = Cursors.WaitCursor;
                // Enabled before the search runs, so the clear button is available even if the
                // search then fails.
                clearCalendarSearchBtn.Enabled = true;

                // Retrieve the calendar event category ID
                int calendarEventCategoryID = calendarEventCategoryCmbBox.SelectedIndex >= 0 ? (int)calendarEventCategoryCmbBox.SelectedValue : 0;
                string subject = calendarSubjectTxtBox.Text;
                // An empty date picker becomes DateTime.MinValue, which is the signal below for
                // "no date condition".
                DateTime startDate = !startDateDtPick.IsNullDate ? startDateDtPick.Value : DateTime.MinValue;
                DateTime endDate = !endDateDtPick.IsNullDate ? endDateDtPick.Value : DateTime.MinValue;
                // A null employee selection becomes 0, which skips the employee condition.
                int employeeID = (int)(employeeCmbBox.SelectedValue != null ? employeeCmbBox.SelectedValue : 0);

                // Fill the filter criteria.
                GridEXFilterCondition filterCondition = new GridEXFilterCondition();


                // The subject is matched with Contains, so any part of the subject matches. An
                // empty box adds no condition.
                if (subject != "") {
                    filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["Subject"], Janus.Windows.GridEX.ConditionOperator.Contains, subject));
                }

                if (calendarEventCategoryID > 0) {
                    // Check if the calendar event category ID is null (because the first row of the table is not null).
                    if (calendarEventCategoryID > 1) {
                        filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["CalendarEventCategoryID"], Janus.Windows.GridEX.ConditionOperator.Equal, calendarEventCategoryID));
                    } else {
                        filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["CalendarEventCategoryID"], Janus.Windows.GridEX.ConditionOperator.Equal, null));
                    }
                }

                if (startDate != DateTime.MinValue) {
                    // The whole picked day is matched whatever time the picker holds. A value of
                    // 14:30 on a given day becomes that day from 00:00:00 to 23:59:59.
                    filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["StartDate"], Janus.Windows.GridEX.ConditionOperator.Between, new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0), new DateTime(startDate.Year, startDate.Month, startDate.Day, 23, 59, 59)));
                }

                if (endDate != DateTime.MinValue) {
                    // End dates are matched against the whole picked day in the same way.
                    filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["EndDate"], Janus.Windows.GridEX.ConditionOperator.Between, new DateTime(endDate.Year, endDate.Month, endDate.Day, 0, 0, 0), new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59)));
                }

                if (employeeID > 0) {
                    filterCondition.AddCondition(new GridEXFilterCondition(calendarEventsGrid.RootTable.Columns["EmployeeID"], Janus.Windows.GridEX.ConditionOperator.Equal, employeeID));
                }

                // With no fields filled in, the filter is set to null, so the grid shows all
                // calendar events instead of an empty filter.
                if (filterCondition.Conditions.Count == 0) {
                    filterCondition = null;
                }

                // Apply the filter.
                calendarEventsGrid.RootTable.FilterCondition = filterCondition;

                // The filter is set before the binding, so the rows are first shown already
                // filtered.
                calendarEventsGrid.DataSource = DataSystem.DataSet;
                calendarEventsGrid.DataMember = "CalendarEvents";

            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "SearchCalendarEvents", ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        private void clearCalendarSearchBtn_Click(object sender, EventArgs e) {
            ClearCalendarSearch();
        }

        /// <summary>
        /// Resets every search field so a later search sees empty input. It also unbinds the grid,
        /// which then stays empty until the next search.
        /// </summary>
        private void ClearCalendarSearch() {
            try {
                Cursor.Current = Cursors.WaitCursor;
                calendarSubjectTxtBox.Text = "";
                calendarEventCategoryCmbBox.Text = "";
                // A null date makes SearchCalendarEvents treat the picker as MinValue and skip its
                // date condition.
                startDateDtPick.IsNullDate = true;
                endDateDtPick.IsNullDate = true;
                // A null value makes the search read the employee ID as 0, which adds no employee
                // condition.
                employeeCmbBox.SelectedValue = null;
                employeeCmbBox.Text = "";

                calendarEventsGrid.RemoveFilters();
                calendarEventsGrid.SelectedItems.Clear();
                // The grid selection is cleared, so the details panel no longer shows an event
                // from it.
                ShowCalendarEventDetails(null);
                clearCalendarSearchBtn.Enabled = false;
                // Unbinding the grid removes its rows until SearchCalendarEvents binds it again.
                calendarEventsGrid.DataSource = null;
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ClearCalendarSearch", ex);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the event when the selection of the calendar events grid has changed.
        /// </summary>
        private void calendarEventsGrid_SelectionChanged(object sender, EventArgs e) {
            try {
                // Show the details only when a single calendar event is selected.
                if (calendarEventsGrid.SelectedItems.Count == 1) {
                    // The grid row's DataRow is mapped to its schedule appointment, so the details
                    // come from the same object the calendar view uses.
                    ScheduleAppointment appointment = schedule.GetAppointment(calendarEventsGrid.SelectedItems[0].GetRow().DataRow);
                    ShowCalendarEventDetails(appointment);
                } else {
                    ShowCalendarEventDetails(null);
                }
                UpdateCommands();
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "calendarEventsGrid_SelectionChanged", ex);
            }
        }

        /// <summary>
        /// Writes the grid layout to a file in the application folder. FileMode.Create overwrites
        /// any earlier file.
        /// </summary>
        private void SaveCalendarEventsGridLayout() {
            try {
                // Filters are removed first so a search filter is not stored in the layout file
                // and applied again on the next load.
                calendarEventsGrid.RemoveFilters();
                System.IO.FileStream filestream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "CalendarEventsGridSettings.gxl", System.IO.FileMode.Create);
                calendarEventsGrid.SaveLayoutFile(filestream);
                filestream.Close();
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "SaveCalendarEventsGridLayout", ex);
            }
        }

        /// <summary>
        /// A missing file is not an error; the grid just keeps the layout it already has.
        /// </summary>
        private void LoadCalendarEventsGridLayout() {
            try {
                string path = AppDomain.CurrentDomain.BaseDirectory + "CalendarEventsGridSettings.gxl";
                if (System.IO.File.Exists(path)) {
                    using (System.IO.FileStream filestream = new System.IO.FileStream(path, System.IO.FileMode.Open)) {
                        calendarEventsGrid.LoadLayoutFile(filestream);
                        filestream.Close();
                    }
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "LoadCalendarEventsGridLayout", ex);
            }
        }

        /// <summary>
        /// Saves the schedule layout to a file in the application folder. The owners and format
        /// conditions are removed first, so the file does not carry them.
        /// </summary>
        private void SaveScheduleLayout() {
            try {
                schedule.Owners.Clear();
                // Format conditions are rebuilt from the category table by ApplyFormatConditions.
                // The live control has none until that runs again.
                schedule.FormatConditions.Clear();

                System.IO.FileStream filestream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "ScheduleSettings.scl", System.IO.FileMode.Create);
                schedule.SaveLayoutFile(filestream);
                filestream.Close();
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "SaveScheduleLayout", ex);
            }
        }

        /// <summary>
        /// Loads the saved schedule layout only when the file exists. Format conditions must still
        /// be applied afterwards, because the saved layout holds none.
        /// </summary>
        private void LoadScheduleLayout() {
            try {
                string path = AppDomain.CurrentDomain.BaseDirectory + "ScheduleSettings.scl";
                if (System.IO.File.Exists(path)) {
                    using (System.IO.FileStream filestream = new System.IO.FileStream(path, System.IO.FileMode.Open)) {
                        schedule.LoadLayoutFile(filestream);
                        filestream.Close();
                    }
                }
            } catch (CaughtedException cex) {
                MessageBox.Show(cex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            } catch (Exception ex) {
                MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "LoadScheduleLayout", ex);
            }
        }
    }
}
