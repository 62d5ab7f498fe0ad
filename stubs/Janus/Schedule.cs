// Stand-in for the Janus Schedule control (Janus.Windows.Schedule.Schedule): binds to a DataSet table
// through field-mapping properties, shows the appointments of its rows (recurring rows expanded to
// occurrences) in plain day, work week, week and month views, one column per visible owner and day,
// and writes changes back to the rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Janus.Windows.Schedule
{
    /// <summary>A plain schedule of appointments bound to a table of a DataSet.</summary>
    public partial class Schedule : Control, ISupportInitialize
    {
        #region Fields
        private const string ExceptionPrefix = "Exception=";
        private object dataSource;
        private string dataMember;
        private DataTable boundTable;
        private bool dirty = true;
        private readonly Dictionary<DataRow, ScheduleAppointment> rowAppointments = new Dictionary<DataRow, ScheduleAppointment>();
        private readonly ScheduleAppointmentCollection appointments;
        private readonly ScheduleAppointmentCollection selectedAppointments;
        private readonly ScheduleAppointmentOwnerCollection owners;
        private readonly ScheduleFieldCollection fields = new ScheduleFieldCollection();
        private readonly ScheduleFormatConditionCollection formatConditions = new ScheduleFormatConditionCollection();
        private readonly HashSet<string> firedReminders = new HashSet<string>();
        private readonly Timer reminderTimer = new Timer();
        private readonly VScrollBar scrollBar = new VScrollBar();
        private ScheduleView view = ScheduleView.Day;
        private Interval interval = Interval.ThirtyMinutes;
        private int dayColumns = 1;
        private bool showOwnersHeader = true;
        private DateTime date = DateTime.Today;
        private DateTime selectionStart = DateTime.Today.AddHours(8);
        private ScheduleAppointmentOwner currentOwner;
        private ScheduleAppointment dragCandidate;
        private Point dragOrigin;
        #endregion

        #region Constructors
        public Schedule()
        {
            appointments = new ScheduleAppointmentCollection(this, false);
            selectedAppointments = new ScheduleAppointmentCollection(this, true);
            owners = new ScheduleAppointmentOwnerCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            AllowDrop = true;
            scrollBar.Dock = DockStyle.Right;
            scrollBar.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scrollBar);
            UpdateScrollBar();
            scrollBar.Value = Math.Min(scrollBar.Maximum, 8 * 60 / MinuteInterval);
            reminderTimer.Interval = 5000;
            reminderTimer.Tick += delegate { CheckReminders(); };
            reminderTimer.Enabled = true;
        }
        #endregion

        #region Events
        public event AddAppointmentEventHandler AddingAppointment;
        public event AppointmentChangeEventHandler AppointmentChanged;
        public event AppointmentEventHandler AppointmentDoubleClick;
        /// <summary>Raised when the reminder time of an appointment has come (once per session and occurrence).</summary>
        public event AppointmentEventHandler Reminder;
        public event RemovingRecurrentAppointmentEventHandler RemovingRecurrentAppointment;
        public event EventHandler SelectedAppointmentsChanged;
        /// <summary>Raised when the visible dates change (Date, View, DayColumns).</summary>
        public event EventHandler DatesChanged;
        /// <summary>Raised for each appointment made from the data source.</summary>
        public event AppointmentEventHandler AppointmentRead;
        /// <summary>Raised when the user starts dragging an appointment.</summary>
        public event AppointmentDragEventHandler AppointmentDrag;
        /// <summary>Raised when a changed occurrence becomes a row of its own.</summary>
        public event AppointmentEventHandler RecurrenceExceptionCreated;
        #endregion

        #region Data binding properties
        /// <summary>A DataSet (with DataMember naming the table) or a DataTable.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; dirty = true; Invalidate(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value; dirty = true; Invalidate(); }
        }

        /// <summary>Column of the start date and time.</summary>
        public string StartTimeMember { get; set; }
        /// <summary>Column of the end date and time.</summary>
        public string EndTimeMember { get; set; }
        /// <summary>Column of the subject (ScheduleAppointment.Text).</summary>
        public string TextMember { get; set; }
        public string DescriptionMember { get; set; }
        /// <summary>Column holding the Value of the appointment's owner.</summary>
        public string OwnerMember { get; set; }
        /// <summary>Boolean column: whether the appointment has a reminder.</summary>
        public string ReminderMember { get; set; }
        /// <summary>Integer column: the minutes before the start when the reminder is due (empty: at the start).</summary>
        public string ReminderIntervalMember { get; set; }
        /// <summary>Text column keeping the recurrence pattern of a recurring row, or the series of an exception row.</summary>
        public string RecurrencePatternMember { get; set; }

        /// <summary>Custom fields, read and written with GetValue/SetValue by key.</summary>
        public ScheduleFieldCollection Fields { get { return fields; } }
        #endregion

        #region View properties
        public ScheduleView View
        {
            get { return view; }
            set
            {
                if (view == value)
                    return;
                view = value;
                UpdateScrollBar();
                Invalidate();
                OnDatesChanged();
            }
        }

        public Interval Interval
        {
            get { return interval; }
            set
            {
                int first = scrollBar.Value * MinuteInterval;
                interval = value;
                UpdateScrollBar();
                scrollBar.Value = Math.Min(scrollBar.Maximum, first / MinuteInterval);
                Invalidate();
            }
        }

        /// <summary>The minutes of one time slot.</summary>
        public int MinuteInterval { get { return (int)interval; } }

        /// <summary>The number of days the day view shows.</summary>
        public int DayColumns
        {
            get { return dayColumns; }
            set
            {
                dayColumns = Math.Max(1, value);
                Invalidate();
                if (view == ScheduleView.Day)
                    OnDatesChanged();
            }
        }

        public bool ShowOwnersHeader
        {
            get { return showOwnersHeader; }
            set { showOwnersHeader = value; Invalidate(); }
        }

        /// <summary>The current date; the view shows the days around it.</summary>
        public DateTime Date
        {
            get { return date; }
            set
            {
                DateTime day = value.Date;
                selectionStart = day + selectionStart.TimeOfDay;
                if (day == date)
                    return;
                date = day;
                Invalidate();
                OnDatesChanged();
            }
        }

        /// <summary>The day of the selected cell.</summary>
        public DateRange SelectedDays { get { return new DateRange(selectionStart.Date, selectionStart.Date); } }

        public ScheduleAppointmentOwnerCollection Owners { get { return owners; } }

        /// <summary>The owner new appointments go to: the last one clicked, else the first visible one.</summary>
        public ScheduleAppointmentOwner CurrentOwner
        {
            get
            {
                if (currentOwner == null || !currentOwner.Visible || !owners.Contains(currentOwner))
                {
                    currentOwner = null;
                    foreach (ScheduleAppointmentOwner owner in owners)
                        if (owner.Visible)
                        {
                            currentOwner = owner;
                            break;
                        }
                }
                return currentOwner;
            }
            set { currentOwner = value; Invalidate(); }
        }

        public ScheduleFormatConditionCollection FormatConditions { get { return formatConditions; } }

        /// <summary>Images the format conditions draw on appointments (ImageIndex2).</summary>
        public ImageList ImageList { get; set; }
        #endregion

        #region Appointment properties
        /// <summary>The appointments of the data source (single, recurring masters and exceptions); Add stores a new row.</summary>
        public ScheduleAppointmentCollection Appointments
        {
            get
            {
                EnsureData();
                return appointments;
            }
        }

        public ScheduleAppointmentCollection SelectedAppointments { get { return selectedAppointments; } }
        #endregion

        #region Navigation
        /// <summary>The days the view shows, in order.</summary>
        internal List<DateTime> VisibleDays
        {
            get
            {
                List<DateTime> days = new List<DateTime>();
                DateTime first;
                switch (view)
                {
                    case ScheduleView.Day:
                        for (int i = 0; i < dayColumns; i++)
                            days.Add(date.AddDays(i));
                        break;
                    case ScheduleView.CustomWeek:
                        first = RecurrencePattern.WeekStart(date);
                        for (int i = 0; i < 5; i++)
                            days.Add(first.AddDays(i));
                        break;
                    case ScheduleView.Week:
                        first = RecurrencePattern.WeekStart(date);
                        for (int i = 0; i < 7; i++)
                            days.Add(first.AddDays(i));
                        break;
                    default:
                        DateTime monthStart = new DateTime(date.Year, date.Month, 1);
                        first = RecurrencePattern.WeekStart(monthStart);
                        for (DateTime day = first; day < monthStart.AddMonths(1) || days.Count % 7 != 0; day = day.AddDays(1))
                            days.Add(day);
                        break;
                }
                return days;
            }
        }

        /// <summary>Shows the next days (day view), week or month.</summary>
        public void MoveNext()
        {
            Step(1);
        }

        public void MovePrevious()
        {
            Step(-1);
        }

        private void Step(int direction)
        {
            if (view == ScheduleView.Day)
                Date = date.AddDays(direction * dayColumns);
            else if (view == ScheduleView.Month)
                Date = date.AddMonths(direction);
            else
                Date = date.AddDays(direction * 7);
        }

        /// <summary>Moves the view to the date when it is not shown.</summary>
        public void EnsureVisible(DateTime day)
        {
            if (!VisibleDays.Contains(day.Date))
                Date = day;
        }

        private void OnDatesChanged()
        {
            if (DatesChanged != null)
                DatesChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Data
        /// <summary>Reads all appointments again from the data source (new objects) and lets due reminders fire again.</summary>
        public void Refetch()
        {
            rowAppointments.Clear();
            firedReminders.Clear();
            selectedAppointments.Clear();
            dirty = true;
            EnsureData();
            Invalidate();
        }

        /// <summary>The appointment of a row (DataRow or DataRowView), or null.</summary>
        public ScheduleAppointment GetAppointment(object dataRow)
        {
            DataRowView rowView = dataRow as DataRowView;
            DataRow row = rowView != null ? rowView.Row : dataRow as DataRow;
            EnsureData();
            ScheduleAppointment appointment;
            return row != null && rowAppointments.TryGetValue(row, out appointment) ? appointment : null;
        }

        /// <summary>The appointments and occurrences, of any owner, that overlap the range.</summary>
        public ScheduleAppointment[] GetAppointmentsFromRange(DateRange range)
        {
            return GetAppointments(range.Start, range.End, null).ToArray();
        }

        /// <summary>Ends an edit of the control: the view is drawn again from the data.</summary>
        public void EndEdit()
        {
            dirty = true;
            Invalidate();
        }

        /// <summary>The table the control is bound to, following DataSource and DataMember.</summary>
        private DataTable ResolveTable()
        {
            DataTable table = null;
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
                table = string.IsNullOrEmpty(dataMember) ? (dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null) : dataSet.Tables[dataMember];
            else if (dataSource is DataTable)
                table = (DataTable)dataSource;
            if (table != boundTable)
            {
                if (boundTable != null)
                {
                    boundTable.ColumnChanged -= TableChanged;
                    boundTable.RowChanged -= TableChanged;
                    boundTable.RowDeleted -= TableChanged;
                    boundTable.TableCleared -= TableCleared;
                }
                boundTable = table;
                rowAppointments.Clear();
                if (table != null)
                {
                    table.ColumnChanged += TableChanged;
                    table.RowChanged += TableChanged;
                    table.RowDeleted += TableChanged;
                    table.TableCleared += TableCleared;
                }
            }
            return table;
        }

        private void TableChanged(object sender, EventArgs e)
        {
            dirty = true;
            Invalidate();
        }

        private void TableCleared(object sender, DataTableClearEventArgs e)
        {
            firedReminders.Clear();
            TableChanged(sender, e);
        }

        /// <summary>Makes the appointments of the rows again when the data changed, keeping the objects of unchanged rows.</summary>
        private void EnsureData()
        {
            DataTable table = ResolveTable();
            if (!dirty)
                return;
            dirty = false;
            List<ScheduleAppointment> all = new List<ScheduleAppointment>();
            List<ScheduleAppointment> read = new List<ScheduleAppointment>();
            Dictionary<string, ScheduleAppointment> masters = new Dictionary<string, ScheduleAppointment>();
            Dictionary<DataRow, ScheduleAppointment> kept = new Dictionary<DataRow, ScheduleAppointment>();
            if (table != null)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                        continue;
                    ScheduleAppointment appointment;
                    if (!rowAppointments.TryGetValue(row, out appointment))
                    {
                        appointment = new ScheduleAppointment(DateTime.MinValue, DateTime.MinValue);
                        appointment.schedule = this;
                        appointment.row = row;
                        read.Add(appointment);
                    }
                    kept[row] = appointment;
                    appointment.master = null;
                    string text = ColumnText(row, RecurrencePatternMember);
                    if (text.StartsWith(ExceptionPrefix))
                        text = "";
                    if (text != (appointment.patternText ?? ""))
                    {
                        appointment.pattern = text.Length == 0 ? null : RecurrencePattern.Parse(text);
                        if (appointment.pattern != null)
                            appointment.pattern.Appointment = appointment;
                        appointment.patternText = text;
                        appointment.occurrences.Clear();
                    }
                    if (appointment.pattern != null)
                        masters[appointment.pattern.Id] = appointment;
                    appointment.ReadRow();
                    all.Add(appointment);
                }
            // Exception rows name their series and the day of the occurrence they replace.
            foreach (ScheduleAppointment appointment in all)
            {
                string text = ColumnText(appointment.row, RecurrencePatternMember);
                if (!text.StartsWith(ExceptionPrefix))
                    continue;
                string[] parts = text.Substring(ExceptionPrefix.Length).Split(';');
                ScheduleAppointment master;
                if (parts.Length == 2 && masters.TryGetValue(parts[0], out master))
                {
                    appointment.master = master;
                    appointment.occurrenceDate = RecurrencePattern.ParseDate(parts[1]);
                }
            }
            rowAppointments.Clear();
            foreach (KeyValuePair<DataRow, ScheduleAppointment> pair in kept)
                rowAppointments[pair.Key] = pair.Value;
            appointments.Loading = true;
            appointments.Clear();
            foreach (ScheduleAppointment appointment in all)
                appointments.Add(appointment);
            appointments.Loading = false;
            for (int i = selectedAppointments.Count - 1; i >= 0; i--)
                if (!IsCurrent(selectedAppointments[i]))
                    selectedAppointments.RemoveAt(i);
            // The kept selection is raised again, as its data may have changed.
            if (selectedAppointments.Count > 0)
                RaiseSelectedAppointmentsChanged();
            foreach (ScheduleAppointment appointment in read)
                RaiseAppointmentRead(appointment);
        }

        /// <summary>Whether the appointment still stands for data of the table.</summary>
        private bool IsCurrent(ScheduleAppointment appointment)
        {
            if (appointment.row != null)
                return appointment.RowUsable && rowAppointments.ContainsKey(appointment.row);
            return appointment.master != null && appointment.master.RowUsable && rowAppointments.ContainsKey(appointment.master.row)
                && appointment.master.occurrences.ContainsValue(appointment);
        }

        /// <summary>
        /// The appointments overlapping [from, to): single rows, exception rows and occurrences of
        /// recurring rows; only those of the given owner when owner is not null.
        /// </summary>
        internal List<ScheduleAppointment> GetAppointments(DateTime from, DateTime to, ScheduleAppointmentOwner owner)
        {
            EnsureData();
            List<ScheduleAppointment> result = new List<ScheduleAppointment>();
            foreach (ScheduleAppointment appointment in appointments)
            {
                if (owner != null && !SameOwner(appointment.Owner, owner.Value))
                    continue;
                if (appointment.pattern == null)
                {
                    if (Overlaps(appointment.StartTime, appointment.EndTime, from, to))
                        result.Add(appointment);
                    continue;
                }
                RecurrencePattern pattern = appointment.pattern;
                foreach (DateTime day in pattern.GetOccurrenceDates(to))
                {
                    if (pattern.Exceptions.Contains(day) || !Overlaps(day + pattern.StartTime, day + pattern.EndTime, from, to))
                        continue;
                    ScheduleAppointment occurrence;
                    if (!appointment.occurrences.TryGetValue(day, out occurrence))
                    {
                        occurrence = new ScheduleAppointment(day + pattern.StartTime, day + pattern.EndTime);
                        occurrence.schedule = this;
                        occurrence.master = appointment;
                        occurrence.occurrenceDate = day;
                        appointment.occurrences[day] = occurrence;
                        RaiseAppointmentRead(occurrence);
                    }
                    result.Add(occurrence);
                }
            }
            result.Sort(delegate (ScheduleAppointment a, ScheduleAppointment b) { return a.StartTime.CompareTo(b.StartTime); });
            return result;
        }

        private static bool Overlaps(DateTime start, DateTime end, DateTime from, DateTime to)
        {
            return start < to && end > from || start == from;
        }

        internal static bool SameOwner(object value, object ownerValue)
        {
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(ownerValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The column of a field key: the DataMember of Fields[key], else the key itself.</summary>
        internal string ColumnOf(string field)
        {
            ScheduleField scheduleField = fields[field];
            return scheduleField != null ? scheduleField.DataMember : field;
        }

        private static string ColumnText(DataRow row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member) || !row.Table.Columns.Contains(member) || row.RowState == DataRowState.Deleted)
                return "";
            object value = row[member];
            return value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>Writes a value (null as DBNull) to a mapped column that exists.</summary>
        internal static void WriteColumn(DataRow row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member) || !row.Table.Columns.Contains(member) || row.RowState == DataRowState.Deleted)
                return;
            row[member] = value ?? DBNull.Value;
        }

        /// <summary>Whether a column's value may be copied into a new row.</summary>
        internal static bool IsCopyable(DataColumn column)
        {
            return !column.AutoIncrement && !column.ReadOnly && string.IsNullOrEmpty(column.Expression)
                && Array.IndexOf(column.Table.PrimaryKey, column) < 0;
        }

        /// <summary>Stores a new appointment as a row of the bound table.</summary>
        internal void AddAppointment(ScheduleAppointment appointment)
        {
            if (appointment.schedule == this && appointment.RowUsable)
                return;
            DataTable table = ResolveTable();
            if (table == null)
                throw new InvalidOperationException("The schedule has no data source.");
            DataRow row = table.NewRow();
            appointment.WriteInto(row, this);
            if (!string.IsNullOrEmpty(ReminderMember) && table.Columns.Contains(ReminderMember) && row[ReminderMember] == DBNull.Value)
                row[ReminderMember] = false;
            appointment.schedule = this;
            appointment.master = null;
            appointment.row = row;
            if (appointment.pattern != null)
                WriteColumn(row, RecurrencePatternMember, appointment.patternText = appointment.pattern.Serialize());
            table.Rows.Add(row);
            rowAppointments[row] = appointment;
            dirty = true;
            RaiseAppointmentRead(appointment);
        }

        /// <summary>Turns a changed occurrence into a row of its own, linked to its series.</summary>
        internal void CreateException(ScheduleAppointment occurrence)
        {
            ScheduleAppointment master = occurrence.master;
            if (!master.RowUsable)
                throw new InvalidOperationException("The series of the occurrence no longer exists.");
            DataRow source = master.row;
            DataRow row = source.Table.NewRow();
            foreach (DataColumn column in source.Table.Columns)
                if (IsCopyable(column))
                    row[column] = source[column];
            WriteColumn(row, StartTimeMember, occurrence.StartTime);
            WriteColumn(row, EndTimeMember, occurrence.EndTime);
            WriteColumn(row, RecurrencePatternMember, ExceptionPrefix + master.pattern.Id + ";" + RecurrencePattern.FormatDate(occurrence.occurrenceDate));
            if (!master.pattern.Exceptions.Contains(occurrence.occurrenceDate))
                master.pattern.Exceptions.Add(occurrence.occurrenceDate);
            master.occurrences.Remove(occurrence.occurrenceDate);
            SavePattern(master);
            source.Table.Rows.Add(row);
            occurrence.row = row;
            rowAppointments[row] = occurrence;
            dirty = true;
            if (RecurrenceExceptionCreated != null)
                RecurrenceExceptionCreated(this, new AppointmentEventArgs(occurrence));
        }

        /// <summary>Writes the pattern text of a master (empty when it has no pattern) to its row.</summary>
        internal void SavePattern(ScheduleAppointment master)
        {
            master.patternText = master.pattern == null ? "" : master.pattern.Serialize();
            if (master.RowUsable)
                WriteColumn(master.row, RecurrencePatternMember, master.patternText.Length == 0 ? null : master.patternText);
        }

        /// <summary>After a pattern edit: its exceptions go, the master takes its first occurrence's times, the row its text.</summary>
        internal void ApplyPattern(ScheduleAppointment master)
        {
            RecurrencePattern pattern = master.pattern;
            RemoveExceptionRows(pattern);
            pattern.Exceptions.Clear();
            master.occurrences.Clear();
            if (master.RowUsable)
            {
                WriteColumn(master.row, StartTimeMember, pattern.PatternStartDate.Date + pattern.StartTime);
                WriteColumn(master.row, EndTimeMember, pattern.PatternStartDate.Date + pattern.EndTime);
                master.ReadRow();
            }
            SavePattern(master);
            RaiseAppointmentChanged(master);
        }

        /// <summary>Deletes the exception rows of a pattern.</summary>
        internal void RemoveExceptionRows(RecurrencePattern pattern)
        {
            if (boundTable == null || string.IsNullOrEmpty(RecurrencePatternMember) || !boundTable.Columns.Contains(RecurrencePatternMember))
                return;
            string prefix = ExceptionPrefix + pattern.Id + ";";
            foreach (DataRow row in new List<DataRow>(boundTable.Select()))
                if (ColumnText(row, RecurrencePatternMember).StartsWith(prefix))
                    row.Delete();
        }

        /// <summary>Deletes an appointment; for an occurrence or exception asks (RemovingRecurrentAppointment) about the series.</summary>
        internal void DeleteAppointment(ScheduleAppointment appointment)
        {
            selectedAppointments.Remove(appointment);
            ScheduleAppointment master = appointment.master;
            if (master == null)
            {
                if (appointment.pattern != null)
                    RemoveExceptionRows(appointment.pattern);
                if (appointment.RowUsable)
                    appointment.row.Delete();
                return;
            }
            if (!master.RowUsable)
                return;
            RemovingRecurrentAppointmentEventArgs e = new RemovingRecurrentAppointmentEventArgs();
            if (RemovingRecurrentAppointment != null)
                RemovingRecurrentAppointment(this, e);
            if (e.Cancel)
                return;
            if (e.DeleteTheSeries)
            {
                DeleteAppointment(master);
                return;
            }
            if (appointment.RowUsable)
                appointment.row.Delete();
            else
            {
                master.pattern.Exceptions.Add(appointment.occurrenceDate);
                master.occurrences.Remove(appointment.occurrenceDate);
                SavePattern(master);
            }
        }
        #endregion

        #region Event raising
        internal void RaiseAppointmentChanged(ScheduleAppointment appointment)
        {
            dirty = true;
            Invalidate();
            if (AppointmentChanged != null)
                AppointmentChanged(this, new AppointmentChangeEventArgs());
        }

        internal void RaiseSelectedAppointmentsChanged()
        {
            Invalidate();
            if (SelectedAppointmentsChanged != null)
                SelectedAppointmentsChanged(this, EventArgs.Empty);
        }

        private void RaiseAppointmentRead(ScheduleAppointment appointment)
        {
            if (AppointmentRead != null)
                AppointmentRead(this, new AppointmentEventArgs(appointment));
        }
        #endregion

        #region Reminders
        /// <summary>
        /// Raises Reminder for every appointment or occurrence whose reminder time has come and that
        /// has not ended, once each (until Refetch or a reload of the table). A timer calls it.
        /// </summary>
        public void CheckReminders()
        {
            if (string.IsNullOrEmpty(ReminderMember) || dataSource == null)
                return;
            DateTime now = DateTime.Now;
            foreach (ScheduleAppointment appointment in GetAppointments(now.AddDays(-1), now.AddDays(15), null))
            {
                int? minutes = appointment.ReminderMinutes;
                if (minutes == null || now < appointment.StartTime.AddMinutes(-minutes.Value) || now > appointment.EndTime)
                    continue;
                if (!firedReminders.Add(ReminderKey(appointment)))
                    continue;
                if (Reminder != null)
                    Reminder(this, new AppointmentEventArgs(appointment));
            }
        }

        /// <summary>Names an occurrence: the key of its row (or of its series' row) and its start.</summary>
        private static string ReminderKey(ScheduleAppointment appointment)
        {
            DataRow row = appointment.row ?? appointment.master.row;
            List<string> key = new List<string>();
            foreach (DataColumn column in row.Table.PrimaryKey)
                key.Add(Convert.ToString(row[column]));
            if (key.Count == 0)
                key.Add(row.GetHashCode().ToString());
            key.Add(appointment.StartTime.Ticks.ToString());
            return string.Join("|", key.ToArray());
        }
        #endregion

        #region Layout files
        /// <summary>Writes the view settings (view, interval, day columns, owners header).</summary>
        public void SaveLayoutFile(Stream stream)
        {
            StreamWriter writer = new StreamWriter(stream);
            writer.WriteLine("View=" + view);
            writer.WriteLine("Interval=" + interval);
            writer.WriteLine("DayColumns=" + dayColumns);
            writer.WriteLine("ShowOwnersHeader=" + showOwnersHeader);
            writer.Flush();
        }

        /// <summary>Reads the view settings written by SaveLayoutFile.</summary>
        public void LoadLayoutFile(Stream stream)
        {
            StreamReader reader = new StreamReader(stream);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int equals = line.IndexOf('=');
                if (equals < 0)
                    continue;
                string value = line.Substring(equals + 1);
                switch (line.Substring(0, equals))
                {
                    case "View": View = (ScheduleView)Enum.Parse(typeof(ScheduleView), value); break;
                    case "Interval": Interval = (Interval)Enum.Parse(typeof(Interval), value); break;
                    case "DayColumns": DayColumns = int.Parse(value); break;
                    case "ShowOwnersHeader": ShowOwnersHeader = bool.Parse(value); break;
                }
            }
        }
        #endregion

        #region ISupportInitialize
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                reminderTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
