using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Organizer.Properties;

namespace Organizer
{
    /// <summary>
    /// The non-modal list of the reminders that came: subject, start and owner of each event.
    /// An event is opened by a double click or Open; Dismiss takes a reminder off the list and
    /// clears the reminder of a single event (an occurrence of a series only leaves the list, so
    /// that the other occurrences keep theirs).
    /// </summary>
    public partial class ReminderForm : Form
    {
        #region Fields

        private Schedule schedule;

        /// <summary>True when the form was opened to list the pending reminders.</summary>
        private bool listsPending;

        /// <summary>The keys (see ReminderKey) of the reminders dismissed in this session.</summary>
        private readonly List<string> dismissedKeys = new List<string>();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Opens the list with the appointment whose reminder came.
        /// </summary>
        public ReminderForm(Schedule schedule, ScheduleAppointment app)
        {
            InitializeComponent();
            try
            {
                this.schedule = schedule;
                this.AddItem(app);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ReminderForm", exc);
            }
        }

        /// <summary>
        /// Opens the list with the pending reminders of the schedule: events with a reminder whose
        /// time has come and that have not ended yet.
        /// </summary>
        public ReminderForm(Schedule schedule)
        {
            InitializeComponent();
            try
            {
                this.schedule = schedule;
                this.listsPending = true;

                DateTime now = DateTime.Now;
                // The same days the schedule looks at for its reminders.
                foreach (ScheduleAppointment app in schedule.GetAppointmentsFromRange(new DateRange(now.AddDays(-1), now.AddDays(15))))
                {
                    object hasReminder = app.GetValue("HasReminder");
                    if (hasReminder == null || hasReminder == DBNull.Value || !Convert.ToBoolean(hasReminder))
                        continue;
                    object interval = app.GetValue("ReminderInterval");
                    int minutes = interval == null || interval == DBNull.Value ? 0 : Convert.ToInt32(interval);
                    if (now >= app.StartTime.AddMinutes(-minutes) && now <= app.EndTime)
                        this.AddItem(app);
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ReminderForm", exc);
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Adds the appointment whose reminder came. One already listed takes the new appointment
        /// object (the schedule makes new ones when it reads its data again); one dismissed in this
        /// session is not listed again.
        /// </summary>
        public void AddItem(ScheduleAppointment app)
        {
            string key = ReminderKey(app);
            if (this.dismissedKeys.Contains(key))
                return;

            ListViewItem item = this.remindersListView.Items[key];
            if (item == null)
            {
                item = new ListViewItem(app.Text);
                item.Name = key;
                item.SubItems.Add(app.StartTime.ToString("g"));
                OrganizerDataSet.EmployeesRow ownerRow = DataSystem.DataSet.Employees.FindByEmployeeID(Convert.ToInt32(app.Owner));
                item.SubItems.Add(ownerRow != null ? ownerRow.FullName : "");
                this.remindersListView.Items.Add(item);
            }
            item.Tag = app;
        }

        /// <summary>
        /// Empties the list. Called before the data is saved or read again, which may replace the
        /// appointments; the schedule then tells the reminders again.
        /// </summary>
        public void ClearReminders()
        {
            this.remindersListView.Items.Clear();
            this.schedule.Refetch();
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Event Handlers

        private void ReminderForm_Shown(object sender, EventArgs e)
        {
            // Asked for the pending reminders and there are none: say so and close.
            if (this.listsPending && this.remindersListView.Items.Count == 0)
            {
                MessageBox.Show(Resources.NoRemindersExistMessage, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void remindersListView_DoubleClick(object sender, EventArgs e)
        {
            this.OpenSelected();
        }

        private void openBtn_Click(object sender, EventArgs e)
        {
            this.OpenSelected();
        }

        private void dismissBtn_Click(object sender, EventArgs e)
        {
            ListViewItem[] items = new ListViewItem[this.remindersListView.SelectedItems.Count];
            this.remindersListView.SelectedItems.CopyTo(items, 0);
            this.Dismiss(items);
        }

        private void dismissAllBtn_Click(object sender, EventArgs e)
        {
            ListViewItem[] items = new ListViewItem[this.remindersListView.Items.Count];
            this.remindersListView.Items.CopyTo(items, 0);
            this.Dismiss(items);
        }

        private void ReminderForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Opens the selected event in the event form, as the calendar does: OK is saved, any other
        /// result redraws the calendar.
        /// </summary>
        private void OpenSelected()
        {
            try
            {
                if (this.remindersListView.SelectedItems.Count == 0)
                    return;

                ListViewItem item = this.remindersListView.SelectedItems[0];
                ScheduleAppointment app = (ScheduleAppointment)item.Tag;
                // An event deleted since has no ID any more.
                if (app.GetValue("CalendarEventID") == null)
                {
                    this.remindersListView.Items.Remove(item);
                    return;
                }

                Global.CalendarEventEditing = true;
                try
                {
                    using (CalendarEventForm calendarEventForm = new CalendarEventForm(this.schedule, app))
                    {
                        if (calendarEventForm.ShowDialog(this) == DialogResult.OK)
                            Global.NeedsUpdate = true;
                        else
                            Global.NeedsUIRefresh = true;
                    }
                }
                finally
                {
                    Global.CalendarEventEditing = false;
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "OpenSelected", exc);
            }
        }

        /// <summary>
        /// Takes the reminders off the list. A single event loses its reminder (HasReminder) and
        /// the change is saved at once; an occurrence of a series is only kept from coming back in
        /// this session.
        /// </summary>
        private void Dismiss(ListViewItem[] items)
        {
            try
            {
                bool changed = false;
                foreach (ListViewItem item in items)
                {
                    ScheduleAppointment app = (ScheduleAppointment)item.Tag;
                    if (!app.IsRecurring && app.GetValue("CalendarEventID") != null)
                    {
                        // While CalendarEventEditing is set the calendar does not ask for a save of
                        // its own, which would empty this list.
                        Global.CalendarEventEditing = true;
                        try
                        {
                            app.SetValue("HasReminder", false);
                        }
                        finally
                        {
                            Global.CalendarEventEditing = false;
                        }
                        changed = true;
                    }
                    this.dismissedKeys.Add(item.Name);
                    this.remindersListView.Items.Remove(item);
                }

                if (changed)
                    DataSystem.Update();
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "Dismiss", exc);
            }
        }

        /// <summary>Names a reminder: the event's CalendarEventID (of its series for an occurrence) and its start.</summary>
        private static string ReminderKey(ScheduleAppointment app)
        {
            return Convert.ToString(app.GetValue("CalendarEventID")) + "|" + app.StartTime.Ticks;
        }

        #endregion Private Methods
    }
}
