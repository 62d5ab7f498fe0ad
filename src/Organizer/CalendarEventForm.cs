using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Janus.Windows.UI.CommandBars;
using Organizer.Properties;

namespace Organizer
{
    /// <summary>
    /// Edits one appointment of the calendar: subject, description, start and end, owner,
    /// category, reminder, recurrence and participants. The values are written to the appointment
    /// (and through it to its CalendarEvents row) only by Save and close, which closes with OK;
    /// Delete deletes and saves, and closes with No; any other close gives Cancel and undoes the
    /// changes of the CalendarEvents and Participations tables.
    /// </summary>
    public partial class CalendarEventForm : Form
    {
        #region Fields

        /// <summary>Category 1 is the default one; events of it keep NULL in CalendarEventCategoryID.</summary>
        private const int DefaultCategoryID = 1;

        private Schedule schedule;
        private ScheduleAppointment appointment;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Opens the form on an appointment of the schedule: a single event, a recurring master (the
        /// series), or one occurrence of a series.
        /// </summary>
        public CalendarEventForm(Schedule schedule, ScheduleAppointment appointment)
        {
            InitializeComponent();
            try
            {
                this.schedule = schedule;
                this.appointment = appointment;

                // The lists come from the shared data set, so the IDs chosen are those the rows hold.
                int ownerID = Convert.ToInt32(appointment.Owner);
                this.ownersBindingSource.DataSource = DataSystem.DataSet;
                this.ownersBindingSource.DataMember = "Employees";
                // Only employees with a calendar can own an event; the present owner stays in the
                // list even when its calendar was turned off since.
                this.ownersBindingSource.Filter = "HasCalendar = true OR EmployeeID = " + ownerID;
                this.ownersBindingSource.Sort = "FullName";
                this.employeesBindingSource.DataSource = DataSystem.DataSet;
                this.employeesBindingSource.DataMember = "Employees";
                this.employeesBindingSource.Sort = "FullName";
                this.contactsBindingSource.DataSource = DataSystem.DataSet;
                this.contactsBindingSource.DataMember = "Contacts";
                this.contactsBindingSource.Sort = "FullName";
                this.categoriesBindingSource.DataSource = DataSystem.DataSet;
                this.categoriesBindingSource.DataMember = "CalendarEventCategories";

                this.ownerCmbBox.DataSource = this.ownersBindingSource;
                this.employeeCmbBox.DataSource = this.employeesBindingSource;
                this.contactCmbBox.DataSource = this.contactsBindingSource;
                this.categoryCmbBox.DataSource = this.categoriesBindingSource;

                this.reminderCmbBox.Items.AddRange(new object[] {
                    new ComboItem("0 λεπτά", 0),
                    new ComboItem(Resources.FiveMinutesText, 5),
                    new ComboItem("10 λεπτά", 10),
                    new ComboItem("15 λεπτά", 15),
                    new ComboItem("30 λεπτά", 30),
                    new ComboItem("1 ώρα", 60),
                    new ComboItem("2 ώρες", 120),
                    new ComboItem("1 ημέρα", 1440)});

                this.subjectTxtBox.Text = appointment.Text;
                this.descriptionTxtBox.Text = appointment.Description;
                this.ownerCmbBox.SelectedValue = ownerID;
                this.categoryCmbBox.SelectedValue = GetCategoryID();
                this.ShowTimes();
                this.ShowReminder();
                this.ShowParticipants();
                this.ShowRecurrence();

                Global.SetTheme(Settings.Default.Theme, ref visualStyleManager, ref commandManager);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "CalendarEventForm", exc);
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Shows the event, as the form holds it, in a print preview.
        /// </summary>
        public void PreviewCalendarEvent()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.PrepareCalendarEventReport();
                Global.PreviewDocument(this.report.Document);
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewCalendarEvent", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the event, as the form holds it, on the printer chosen in the print dialog.
        /// </summary>
        public void PrintCalendarEvent()
        {
            try
            {
                MainForm.InitPageSettings();

                // Without a valid saved printer no print dialog is offered.
                if (Settings.Default.CalendarEventPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = Settings.Default.CalendarEventPageSettings.PrinterSettings;
                    printDialog.PrinterSettings.DefaultPageSettings.Landscape = Settings.Default.CalendarEventPageSettings.Landscape;
                    printDialog.PrinterSettings.DefaultPageSettings.PaperSource = Settings.Default.CalendarEventPageSettings.PaperSource;
                    printDialog.PrinterSettings.DefaultPageSettings.Color = Settings.Default.CalendarEventPageSettings.Color;

                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The choices of the dialog are kept for later prints and previews.
                        Settings.Default.CalendarEventPageSettings.PrinterSettings = printDialog.PrinterSettings;
                        Settings.Default.CalendarEventPageSettings.PaperSource = printDialog.PrinterSettings.DefaultPageSettings.PaperSource;
                        Settings.Default.CalendarEventPageSettings.Color = printDialog.PrinterSettings.DefaultPageSettings.Color;

                        this.PrepareCalendarEventReport();
                        Global.PrintDocument(this.report.Document);
                    }
                }
                else
                {
                    MessageBox.Show(Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintCalendarEvent", exc);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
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

        private void commandManager_CommandClick(object sender, CommandEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The keys are those of the UICommands of the designer.
                switch (e.Command.Key)
                {
                    case "SaveAndClose":
                        this.SaveAndClose();
                        break;
                    case "Delete":
                        this.DeleteCalendarEvent();
                        break;
                    case "Recurrence":
                        this.EditRecurrence();
                        break;
                    case "Preview":
                        this.PreviewCalendarEvent();
                        break;
                    case "Print":
                        this.PrintCalendarEvent();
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

        private void reminderChkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.reminderCmbBox.Enabled = this.reminderChkBox.Checked;
        }

        private void addEmployeeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView rowView = this.employeeCmbBox.SelectedItem as DataRowView;
                if (rowView != null)
                {
                    // An employee already taking part is only selected again.
                    this.AddParticipant(rowView.Row, false);
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "addEmployeeBtn_Click", exc);
            }
        }

        private void addContactBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView rowView = this.contactCmbBox.SelectedItem as DataRowView;
                if (rowView != null)
                {
                    this.AddParticipant(rowView.Row, true);
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "addContactBtn_Click", exc);
            }
        }

        private void removeParticipantBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The list only changes here; the Participations rows follow it on Save and close.
                ListViewItem[] items = new ListViewItem[this.participantsListView.SelectedItems.Count];
                this.participantsListView.SelectedItems.CopyTo(items, 0);
                foreach (ListViewItem item in items)
                {
                    this.participantsListView.Items.Remove(item);
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "removeParticipantBtn_Click", exc);
            }
        }

        private void CalendarEventForm_Shown(object sender, EventArgs e)
        {
            this.subjectTxtBox.Focus();
        }

        private void CalendarEventForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes with Cancel, which undoes the changes. KeyPreview lets the form
                // see it whichever control has focus.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// With UpperCase set, each lower-case key is replaced by its upper-case form, as in the
        /// other edit forms.
        /// </summary>
        private void CalendarEventForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLower(e.KeyChar) && Settings.Default.UpperCase)
            {
                SendKeys.Send(char.ToUpper(e.KeyChar).ToString());
                e.Handled = true;
            }
        }

        private void CalendarEventForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A close that neither saved (OK) nor deleted (No) drops what the form and the
                // recurrence dialog changed: the events first, so that participations whose event
                // comes back find it.
                if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.No)
                {
                    DataSystem.DataSet.CalendarEvents.RejectChanges();
                    DataSystem.DataSet.Participations.RejectChanges();
                }
            }
            catch (CaughtedException exc)
            {
                MessageBox.Show(exc.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "CalendarEventForm_FormClosing", exc);
            }
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Writes the form's values to the appointment and the participants to Participations,
        /// then closes with OK. The caller saves the data set.
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                this.Validate();

                if (!this.CheckInputData())
                {
                    this.WriteTimes();

                    // Only changed values are written: writing to an occurrence of a series makes
                    // it a row of its own.
                    if ((this.appointment.Text ?? "") != this.subjectTxtBox.Text)
                        this.appointment.Text = this.subjectTxtBox.Text;
                    if ((this.appointment.Description ?? "") != this.descriptionTxtBox.Text)
                        this.appointment.Description = this.descriptionTxtBox.Text;

                    int ownerID = (int)this.ownerCmbBox.SelectedValue;
                    if (Convert.ToInt32(this.appointment.Owner) != ownerID)
                        this.appointment.Owner = ownerID;

                    int categoryID = this.categoryCmbBox.SelectedValue == null ? DefaultCategoryID : (int)this.categoryCmbBox.SelectedValue;
                    if (this.GetCategoryID() != categoryID)
                        this.appointment.SetValue("CalendarEventCategoryID", categoryID == DefaultCategoryID ? DBNull.Value : (object)categoryID);

                    object hasReminder = this.appointment.GetValue("HasReminder");
                    if ((hasReminder != null && hasReminder != DBNull.Value && Convert.ToBoolean(hasReminder)) != this.reminderChkBox.Checked)
                        this.appointment.SetValue("HasReminder", this.reminderChkBox.Checked);
                    if (this.reminderChkBox.Checked)
                    {
                        int minutes = (int)((ComboItem)this.reminderCmbBox.SelectedItem).Value;
                        object interval = this.appointment.GetValue("ReminderInterval");
                        if (interval == null || interval == DBNull.Value || Convert.ToInt32(interval) != minutes)
                            this.appointment.SetValue("ReminderInterval", minutes);
                    }

                    this.SaveParticipations();

                    // The owner or a participating employee without a calendar: DataSystem.Update
                    // tells the user that such participations are not shown.
                    foreach (ListViewItem item in this.participantsListView.Items)
                    {
                        OrganizerDataSet.EmployeesRow employeeRow = item.Tag as OrganizerDataSet.EmployeesRow;
                        if (employeeRow != null && !employeeRow.HasCalendar)
                            Global.EmployeeWithNoCalendarConflict = true;
                    }
                    OrganizerDataSet.EmployeesRow ownerRow = DataSystem.DataSet.Employees.FindByEmployeeID(ownerID);
                    if (ownerRow != null && !ownerRow.HasCalendar)
                        Global.EmployeeWithNoCalendarConflict = true;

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
        /// Deletes the event (an occurrence asks through the schedule whether the occurrence or the
        /// series goes), saves, and closes with No.
        /// </summary>
        private void DeleteCalendarEvent()
        {
            try
            {
                // An occurrence is confirmed by the schedule's RemovingRecurrentAppointment dialog.
                if (this.appointment.MasterAppointment == null &&
                    MessageBox.Show(Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                bool cancelled = false;
                RemovingRecurrentAppointmentEventHandler handler = delegate(object s, RemovingRecurrentAppointmentEventArgs args) { cancelled = args.Cancel; };
                this.schedule.RemovingRecurrentAppointment += handler;
                try
                {
                    this.appointment.Delete();
                }
                finally
                {
                    this.schedule.RemovingRecurrentAppointment -= handler;
                }

                if (!cancelled)
                {
                    Global.ClearReminders();
                    DataSystem.Update();

                    this.DialogResult = DialogResult.No;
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
                ExceptionHandler.RecordException(this.Name, "DeleteCalendarEvent", exc);
            }
        }

        /// <summary>
        /// Opens the recurrence dialog on the appointment. The times typed so far are written
        /// first, so that the dialog starts from them; whatever the dialog did is shown again.
        /// </summary>
        private void EditRecurrence()
        {
            if (this.CheckInputData())
                return;

            this.WriteTimes();
            using (RecurrenceForm recurrenceForm = new RecurrenceForm(this.appointment))
            {
                recurrenceForm.ShowDialog(this);
            }
            this.ShowTimes();
            this.ShowRecurrence();
        }

        /// <summary>
        /// Checks the input. Sets the errors and returns true when an error is found.
        /// </summary>
        private bool CheckInputData()
        {
            try
            {
                bool error = false;

                if (this.ownerCmbBox.SelectedValue == null)
                {
                    this.errorProvider.SetError(this.ownerCmbBox, Resources.FieldRequiredMessage);
                    MessageBox.Show(Resources.InputDataValidationErrorMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    error = true;
                }
                else
                {
                    this.errorProvider.SetError(this.ownerCmbBox, "");
                }

                // The event must end after it starts.
                if (this.GetEndTime() <= this.GetStartTime())
                {
                    this.errorProvider.SetError(this.endTimePick, Resources.RecurrenceDatesError);
                    MessageBox.Show(Resources.RecurrenceDatesError, Global.AssemblyTitle, MessageBoxButtons.OK);
                    error = true;
                }
                else
                {
                    this.errorProvider.SetError(this.endTimePick, "");
                }

                return error;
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

        /// <summary>The start as the pickers hold it, to the minute.</summary>
        private DateTime GetStartTime()
        {
            TimeSpan time = this.startTimePick.Value.TimeOfDay;
            return this.startDatePick.Value.Date.Add(new TimeSpan(time.Hours, time.Minutes, 0));
        }

        /// <summary>The end as the pickers hold it, to the minute.</summary>
        private DateTime GetEndTime()
        {
            TimeSpan time = this.endTimePick.Value.TimeOfDay;
            return this.endDatePick.Value.Date.Add(new TimeSpan(time.Hours, time.Minutes, 0));
        }

        /// <summary>Writes the start and end to the appointment when they changed.</summary>
        private void WriteTimes()
        {
            DateTime start = this.GetStartTime();
            DateTime end = this.GetEndTime();
            if (this.appointment.StartTime != start)
                this.appointment.StartTime = start;
            if (this.appointment.EndTime != end)
                this.appointment.EndTime = end;
        }

        /// <summary>The category of the appointment; no category is the default one.</summary>
        private int GetCategoryID()
        {
            object categoryID = this.appointment.GetValue("CalendarEventCategoryID");
            return categoryID == null || categoryID == DBNull.Value ? DefaultCategoryID : Convert.ToInt32(categoryID);
        }

        private void ShowTimes()
        {
            this.startDatePick.Value = this.appointment.StartTime;
            this.startTimePick.Value = this.appointment.StartTime;
            this.endDatePick.Value = this.appointment.EndTime;
            this.endTimePick.Value = this.appointment.EndTime;
        }

        private void ShowReminder()
        {
            object hasReminder = this.appointment.GetValue("HasReminder");
            object interval = this.appointment.GetValue("ReminderInterval");
            int minutes = interval == null || interval == DBNull.Value ? 5 : Convert.ToInt32(interval);

            this.reminderCmbBox.SelectedIndex = 1;
            foreach (ComboItem item in this.reminderCmbBox.Items)
            {
                if ((int)item.Value == minutes)
                    this.reminderCmbBox.SelectedItem = item;
            }
            // A time not in the list is added, so that it is kept.
            if ((int)((ComboItem)this.reminderCmbBox.SelectedItem).Value != minutes)
                this.reminderCmbBox.SelectedIndex = this.reminderCmbBox.Items.Add(new ComboItem(minutes + " λεπτά", minutes));

            this.reminderChkBox.Checked = hasReminder != null && hasReminder != DBNull.Value && Convert.ToBoolean(hasReminder);
            this.reminderCmbBox.Enabled = this.reminderChkBox.Checked;
        }

        /// <summary>
        /// Shows the recurrence text. A series keeps its dates in the recurrence dialog, and an
        /// occurrence cannot change the series' recurrence.
        /// </summary>
        private void ShowRecurrence()
        {
            bool isMaster = this.appointment.RecurrencePattern != null && this.appointment.MasterAppointment == null;

            this.recurrenceLbl.Text = this.appointment.IsRecurring ? Global.GetRecurrenceInfoText(this.appointment.RecurrencePattern) : "";
            this.startDatePick.Enabled = !isMaster;
            this.endDatePick.Enabled = !isMaster;
            this.recurrenceCmd.Enabled = this.appointment.MasterAppointment == null ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
        }

        /// <summary>Lists the employees and contacts taking part in the event.</summary>
        private void ShowParticipants()
        {
            object calendarEventID = this.appointment.GetValue("CalendarEventID");
            if (calendarEventID == null || calendarEventID == DBNull.Value)
                return;

            foreach (OrganizerDataSet.ParticipationsRow row in DataSystem.DataSet.Participations.Select("CalendarEventID = " + Convert.ToInt32(calendarEventID)))
            {
                DataRow participant;
                if (!row.IsEmployeeIDNull())
                    participant = DataSystem.DataSet.Employees.FindByEmployeeID(row.EmployeeID);
                else
                    participant = DataSystem.DataSet.Contacts.FindByContactID(row.ContactID);
                if (participant != null)
                    this.AddParticipant(participant, false);
            }
        }

        /// <summary>
        /// Adds an employee or contact row to the list. One already in is selected; a contact
        /// already in is also told, when <paramref name="tellExisting"/> is set.
        /// </summary>
        private void AddParticipant(DataRow participant, bool tellExisting)
        {
            string key = ParticipantKey(participant);
            ListViewItem item = this.participantsListView.Items[key];
            if (item != null)
            {
                if (tellExisting)
                    MessageBox.Show(Resources.CalendarEventContactExistsMessage, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                OrganizerDataSet.EmployeesRow employeeRow = participant as OrganizerDataSet.EmployeesRow;
                item = new ListViewItem(employeeRow != null ? employeeRow.FullName : ((OrganizerDataSet.ContactsRow)participant).FullName);
                item.Name = key;
                item.Tag = participant;
                item.SubItems.Add(employeeRow != null ? Resources.EmployeeText : "Επαφή");
                this.participantsListView.Items.Add(item);
            }
            this.participantsListView.SelectedItems.Clear();
            item.Selected = true;
        }

        /// <summary>"E" and the EmployeeID of an employee, "C" and the ContactID of a contact.</summary>
        private static string ParticipantKey(DataRow participant)
        {
            OrganizerDataSet.EmployeesRow employeeRow = participant as OrganizerDataSet.EmployeesRow;
            return employeeRow != null ? "E" + employeeRow.EmployeeID : "C" + ((OrganizerDataSet.ContactsRow)participant).ContactID;
        }

        /// <summary>
        /// Makes the Participations rows of the appointment's event follow the list: rows of
        /// participants removed are deleted, participants added get a row.
        /// </summary>
        private void SaveParticipations()
        {
            int calendarEventID = Convert.ToInt32(this.appointment.GetValue("CalendarEventID"));
            List<string> existing = new List<string>();

            foreach (OrganizerDataSet.ParticipationsRow row in DataSystem.DataSet.Participations.Select("CalendarEventID = " + calendarEventID))
            {
                string key = row.IsEmployeeIDNull() ? "C" + row.ContactID : "E" + row.EmployeeID;
                if (this.participantsListView.Items.ContainsKey(key) && !existing.Contains(key))
                    existing.Add(key);
                else
                    row.Delete();
            }

            foreach (ListViewItem item in this.participantsListView.Items)
            {
                if (existing.Contains(item.Name))
                    continue;
                OrganizerDataSet.ParticipationsRow row = DataSystem.DataSet.Participations.NewParticipationsRow();
                row.CalendarEventID = calendarEventID;
                OrganizerDataSet.EmployeesRow employeeRow = item.Tag as OrganizerDataSet.EmployeesRow;
                if (employeeRow != null)
                    row.EmployeeID = employeeRow.EmployeeID;
                else
                    row.ContactID = ((OrganizerDataSet.ContactsRow)item.Tag).ContactID;
                DataSystem.DataSet.Participations.AddParticipationsRow(row);
            }
        }

        /// <summary>
        /// Loads the "CalendarEvent" report with one row holding the event as the form shows it.
        /// </summary>
        private void PrepareCalendarEventReport()
        {
            try
            {
                MainForm.InitPageSettings();
                this.Validate();

                this.report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "CalendarEvent");
                this.report.ReportName = Resources.CalendarEventText + " " + this.subjectTxtBox.Text;
                this.report.Document.DefaultPageSettings = Settings.Default.CalendarEventPageSettings;
                this.report.Document.PrinterSettings = Settings.Default.CalendarEventPageSettings.PrinterSettings;

                // A new one-row table: an occurrence of a series has no row of its own, and the
                // values not saved yet are printed too.
                OrganizerDataSet.CalendarEventsDataTable calendarEventsDataTable = new OrganizerDataSet.CalendarEventsDataTable();
                OrganizerDataSet.CalendarEventsRow row = calendarEventsDataTable.NewCalendarEventsRow();
                row.Subject = this.subjectTxtBox.Text;
                row.Description = this.descriptionTxtBox.Text;
                row.StartDate = this.GetStartTime();
                row.EndDate = this.GetEndTime();
                if (this.ownerCmbBox.SelectedValue != null)
                    row.EmployeeID = (int)this.ownerCmbBox.SelectedValue;
                calendarEventsDataTable.AddCalendarEventsRow(row);

                this.report.DataSource.Recordset = calendarEventsDataTable;
            }
            catch (CaughtedException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareCalendarEventReport", exc);
                throw new Exception(Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Shows the page setup dialog for the printing of an event.
        /// </summary>
        private DialogResult PageSetup()
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.EnableMetric = true;

            MainForm.InitPageSettings();

            // An invalid saved printer is replaced by the default printer, when there is one.
            if (!Settings.Default.CalendarEventPageSettings.PrinterSettings.IsValid)
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    Settings.Default.CalendarEventPageSettings.PrinterSettings = new PrinterSettings();
                }
                else
                {
                    MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                    return DialogResult.None;
                }
            }

            pageSetupDialog.PageSettings = Settings.Default.CalendarEventPageSettings;
            pageSetupDialog.PrinterSettings = Settings.Default.CalendarEventPageSettings.PrinterSettings;

            DialogResult result = pageSetupDialog.ShowDialog();

            // The settings are stored only on OK.
            if (result == DialogResult.OK)
                Settings.Default.CalendarEventPageSettings = pageSetupDialog.PageSettings;

            return result;
        }

        #endregion Private Methods
    }
}
