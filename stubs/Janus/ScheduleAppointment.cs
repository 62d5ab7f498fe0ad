// Stand-in for the Janus Schedule appointment and its helper types (Janus.Windows.Schedule): an
// appointment reads and writes its data row through the field mappings of its Schedule.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace Janus.Windows.Schedule
{
    #region Appointment
    /// <summary>
    /// One appointment of a Schedule: a data row, an occurrence of a recurring row (MasterAppointment
    /// set, no row until it is changed), or a new appointment not yet added (Schedule null).
    /// </summary>
    public class ScheduleAppointment
    {
        #region Fields
        internal Schedule schedule;
        internal DataRow row;
        internal ScheduleAppointment master;
        /// <summary>For an occurrence or exception: the day of the occurrence it stands for.</summary>
        internal DateTime occurrenceDate;
        /// <summary>For a master: its occurrences made so far, by day.</summary>
        internal readonly Dictionary<DateTime, ScheduleAppointment> occurrences = new Dictionary<DateTime, ScheduleAppointment>();
        internal RecurrencePattern pattern;
        /// <summary>The pattern text last read from or written to the row.</summary>
        internal string patternText;
        private DateTime start;
        private DateTime end;
        private string text;
        private string description;
        private object owner;
        private Dictionary<string, object> values = new Dictionary<string, object>();
        #endregion

        #region Constructors
        /// <summary>A new appointment, not yet in a Schedule.</summary>
        public ScheduleAppointment(DateTime start, DateTime end)
        {
            this.start = start;
            this.end = end;
        }
        #endregion

        #region Properties
        /// <summary>The Schedule holding the appointment, or null before it is added.</summary>
        public Schedule Schedule { get { return schedule; } }

        public string Key { get; set; }

        public object Tag { get; set; }

        /// <summary>Whether the appointment is a recurring master, one of its occurrences or an exception.</summary>
        public bool IsRecurring { get { return RecurrencePattern != null || master != null; } }

        /// <summary>The recurring appointment an occurrence or exception belongs to; null otherwise.</summary>
        public ScheduleAppointment MasterAppointment { get { return master; } }

        /// <summary>The rule of the series; setting null makes the appointment single.</summary>
        public RecurrencePattern RecurrencePattern
        {
            get { return master != null ? master.RecurrencePattern : pattern; }
            set
            {
                if (master != null)
                {
                    master.RecurrencePattern = value;
                    return;
                }
                if (pattern != null && pattern != value)
                {
                    pattern.Appointment = null;
                    if (schedule != null)
                        schedule.RemoveExceptionRows(pattern);
                }
                pattern = value;
                if (pattern != null)
                    pattern.Appointment = this;
                occurrences.Clear();
                if (schedule != null)
                    schedule.SavePattern(this);
            }
        }

        public DateTime StartTime
        {
            get { return master != null && row == null ? start : ReadDate(schedule == null ? null : schedule.StartTimeMember, start); }
            set
            {
                Write(schedule == null ? null : schedule.StartTimeMember, value);
                start = value;
                TimesChanged();
            }
        }

        public DateTime EndTime
        {
            get { return master != null && row == null ? end : ReadDate(schedule == null ? null : schedule.EndTimeMember, end); }
            set
            {
                Write(schedule == null ? null : schedule.EndTimeMember, value);
                end = value;
                TimesChanged();
            }
        }

        public TimeSpan Duration { get { return EndTime - StartTime; } }

        /// <summary>The subject.</summary>
        public string Text
        {
            get
            {
                object value = Read(schedule == null ? null : schedule.TextMember, text);
                return value == null ? null : value.ToString();
            }
            set
            {
                Write(schedule == null ? null : schedule.TextMember, value);
                text = value;
            }
        }

        public string Description
        {
            get
            {
                object value = Read(schedule == null ? null : schedule.DescriptionMember, description);
                return value == null ? null : value.ToString();
            }
            set
            {
                Write(schedule == null ? null : schedule.DescriptionMember, value);
                description = value;
            }
        }

        /// <summary>The Value of the owner the appointment belongs to.</summary>
        public object Owner
        {
            get { return Read(schedule == null ? null : schedule.OwnerMember, owner); }
            set
            {
                Write(schedule == null ? null : schedule.OwnerMember, value);
                owner = value;
            }
        }

        /// <summary>Whether the appointment is in its Schedule's SelectedAppointments.</summary>
        public bool Selected
        {
            get { return schedule != null && schedule.SelectedAppointments.Contains(this); }
            set
            {
                if (schedule == null || value == Selected)
                    return;
                if (value)
                    schedule.SelectedAppointments.Add(this);
                else
                    schedule.SelectedAppointments.Remove(this);
            }
        }

        /// <summary>Minutes before the start when the reminder is due; null for none.</summary>
        internal int? ReminderMinutes
        {
            get
            {
                object hasReminder = Read(schedule == null ? null : schedule.ReminderMember, null);
                if (hasReminder == null || !Convert.ToBoolean(hasReminder))
                    return null;
                object minutes = Read(schedule.ReminderIntervalMember, null);
                return minutes == null ? 0 : Convert.ToInt32(minutes);
            }
        }

        /// <summary>Whether the row can be read and written.</summary>
        internal bool RowUsable
        {
            get { return row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached; }
        }
        #endregion

        #region Methods
        /// <summary>The value of a field: a key of Schedule.Fields or a column name.</summary>
        public object GetValue(string field)
        {
            string column = schedule == null ? field : schedule.ColumnOf(field);
            if (RowUsable && row.Table.Columns.Contains(column))
                return row[column];
            if (master != null && row == null)
                return master.GetValue(field);
            object value;
            return values.TryGetValue(column, out value) ? value : null;
        }

        /// <summary>Sets the value of a field: a key of Schedule.Fields or a column name.</summary>
        public void SetValue(string field, object value)
        {
            string column = schedule == null ? field : schedule.ColumnOf(field);
            Write(column, value);
            values[column] = value;
        }

        /// <summary>
        /// Removes the appointment from the selection and its data. For an occurrence or exception
        /// the Schedule first raises RemovingRecurrentAppointment (occurrence or whole series).
        /// </summary>
        public void Delete()
        {
            if (schedule != null)
                schedule.DeleteAppointment(this);
        }

        /// <summary>A copy, not in any Schedule, with the same times, texts, owner and field values.</summary>
        public object Clone()
        {
            ScheduleAppointment copy = new ScheduleAppointment(StartTime, EndTime);
            copy.text = Text;
            copy.description = Description;
            copy.owner = Owner;
            copy.Tag = Tag;
            foreach (KeyValuePair<string, object> pair in values)
                copy.values[pair.Key] = pair.Value;
            DataRow source = RowUsable ? row : (master != null && master.RowUsable ? master.row : null);
            if (source != null)
                foreach (DataColumn column in source.Table.Columns)
                    if (Schedule.IsCopyable(column) && (schedule == null || column.ColumnName != schedule.RecurrencePatternMember))
                        copy.values[column.ColumnName] = source[column];
            return copy;
        }

        /// <summary>Writes the values of an appointment being added into its new row.</summary>
        internal void WriteInto(DataRow target, Schedule owningSchedule)
        {
            foreach (KeyValuePair<string, object> pair in values)
                if (target.Table.Columns.Contains(pair.Key) && Schedule.IsCopyable(target.Table.Columns[pair.Key]))
                    target[pair.Key] = pair.Value ?? DBNull.Value;
            Schedule.WriteColumn(target, owningSchedule.StartTimeMember, start);
            Schedule.WriteColumn(target, owningSchedule.EndTimeMember, end);
            Schedule.WriteColumn(target, owningSchedule.TextMember, text);
            Schedule.WriteColumn(target, owningSchedule.DescriptionMember, description);
            Schedule.WriteColumn(target, owningSchedule.OwnerMember, owner);
        }

        /// <summary>Refreshes the kept values from the row (so they survive its deletion).</summary>
        internal void ReadRow()
        {
            start = StartTime;
            end = EndTime;
            text = Text;
            description = Description;
            owner = Owner;
        }

        private object Read(string member, object local)
        {
            if (RowUsable && !string.IsNullOrEmpty(member) && row.Table.Columns.Contains(member))
            {
                object value = row[member];
                return value == DBNull.Value ? null : value;
            }
            if (master != null && row == null && !string.IsNullOrEmpty(member))
                return master.Read(member, null) ?? local;
            return local;
        }

        private DateTime ReadDate(string member, DateTime local)
        {
            object value = Read(member, local);
            return value == null ? local : Convert.ToDateTime(value);
        }

        /// <summary>Writes a column of the row; an occurrence becomes an exception row first.</summary>
        private void Write(string member, object value)
        {
            if (schedule == null)
                return;
            if (master != null && row == null)
                schedule.CreateException(this);
            if (RowUsable && !string.IsNullOrEmpty(member) && row.Table.Columns.Contains(member))
            {
                Schedule.WriteColumn(row, member, value);
                schedule.RaiseAppointmentChanged(this);
            }
        }

        /// <summary>A master's times set the times of its pattern.</summary>
        private void TimesChanged()
        {
            if (schedule == null || master != null || pattern == null)
                return;
            pattern.StartTime = StartTime.TimeOfDay;
            pattern.EndTime = EndTime - StartTime.Date;
            occurrences.Clear();
            schedule.SavePattern(this);
        }
        #endregion
    }

    /// <summary>A list of appointments (Schedule.Appointments, Schedule.SelectedAppointments).</summary>
    public class ScheduleAppointmentCollection : Collection<ScheduleAppointment>
    {
        private readonly Schedule schedule;
        private readonly bool selection;
        /// <summary>Set while the Schedule refills the list from its data.</summary>
        internal bool Loading;

        internal ScheduleAppointmentCollection(Schedule schedule, bool selection)
        {
            this.schedule = schedule;
            this.selection = selection;
        }

        /// <summary>Adds several appointments.</summary>
        public void AddRange(ScheduleAppointment[] appointments)
        {
            foreach (ScheduleAppointment appointment in appointments)
                Add(appointment);
        }

        protected override void InsertItem(int index, ScheduleAppointment item)
        {
            if (!Loading && !selection)
            {
                // Adding to Appointments stores the appointment as a new row of the data source.
                schedule.AddAppointment(item);
                if (Contains(item))
                    return;
            }
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            bool had = Count > 0;
            base.ClearItems();
            if (had)
                Changed();
        }

        protected override void SetItem(int index, ScheduleAppointment item)
        {
            base.SetItem(index, item);
            Changed();
        }

        private void Changed()
        {
            if (selection && !Loading)
                schedule.RaiseSelectedAppointmentsChanged();
        }
    }
    #endregion

    #region Owners
    /// <summary>An owner (one column of the schedule); appointments whose Owner equals Value are its own.</summary>
    public class ScheduleAppointmentOwner
    {
        private bool visible = true;
        internal Schedule schedule;

        public ScheduleAppointmentOwner()
        {
        }

        public ScheduleAppointmentOwner(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Key { get; set; }

        public object Value { get; set; }

        /// <summary>The caption of the owner's column.</summary>
        public string Text { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (schedule != null)
                    schedule.Invalidate();
            }
        }
    }

    /// <summary>The owners of a Schedule, by index or Key.</summary>
    public class ScheduleAppointmentOwnerCollection : Collection<ScheduleAppointmentOwner>
    {
        private readonly Schedule schedule;

        internal ScheduleAppointmentOwnerCollection(Schedule schedule)
        {
            this.schedule = schedule;
        }

        /// <summary>The owner with the key, or null.</summary>
        public ScheduleAppointmentOwner this[string key]
        {
            get
            {
                foreach (ScheduleAppointmentOwner owner in this)
                    if (owner.Key == key)
                        return owner;
                return null;
            }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        public void AddRange(ScheduleAppointmentOwner[] owners)
        {
            foreach (ScheduleAppointmentOwner owner in owners)
                Add(owner);
        }

        protected override void InsertItem(int index, ScheduleAppointmentOwner item)
        {
            base.InsertItem(index, item);
            item.schedule = schedule;
            schedule.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].schedule = null;
            base.RemoveItem(index);
            schedule.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (ScheduleAppointmentOwner owner in this)
                owner.schedule = null;
            base.ClearItems();
            schedule.Invalidate();
        }
    }
    #endregion

    #region Fields
    /// <summary>A custom field of the appointments: a Key naming a column (DataMember) of the data source.</summary>
    public class ScheduleField
    {
        private string dataMember;

        public ScheduleField()
        {
        }

        public ScheduleField(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        /// <summary>The column; the Key when not set.</summary>
        public string DataMember
        {
            get { return string.IsNullOrEmpty(dataMember) ? Key : dataMember; }
            set { dataMember = value; }
        }
    }

    /// <summary>The custom fields of a Schedule, by index or Key.</summary>
    public class ScheduleFieldCollection : Collection<ScheduleField>
    {
        /// <summary>The field with the key, or null.</summary>
        public ScheduleField this[string key]
        {
            get
            {
                foreach (ScheduleField field in this)
                    if (field.Key == key)
                        return field;
                return null;
            }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        public void AddRange(ScheduleField[] fields)
        {
            foreach (ScheduleField field in fields)
                Add(field);
        }
    }
    #endregion

    #region Format conditions
    /// <summary>Colours and font of the appointments a condition matches.</summary>
    public class ScheduleFormatStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public TriState FontBold { get; set; }
        public TriState FontItalic { get; set; }
        public TriState FontStrikeout { get; set; }
        public TriState FontUnderline { get; set; }

        /// <summary>The font style from the base one with the set attributes applied.</summary>
        internal FontStyle Apply(FontStyle style)
        {
            style = Set(style, FontStyle.Bold, FontBold);
            style = Set(style, FontStyle.Italic, FontItalic);
            style = Set(style, FontStyle.Strikeout, FontStrikeout);
            return Set(style, FontStyle.Underline, FontUnderline);
        }

        private static FontStyle Set(FontStyle style, FontStyle flag, TriState state)
        {
            if (state == TriState.True)
                return style | flag;
            if (state == TriState.False)
                return style & ~flag;
            return style;
        }
    }

    /// <summary>Formats the appointments whose field compares true with a value.</summary>
    public class ScheduleFormatCondition
    {
        public ScheduleFormatCondition(ScheduleField field, ConditionOperator conditionOperator, object value)
        {
            Field = field;
            ConditionOperator = conditionOperator;
            Value = value;
            ImageIndex2 = -1;
        }

        public ScheduleField Field { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        /// <summary>The value compared with; null matches an empty field.</summary>
        public object Value { get; set; }
        /// <summary>Index of the image (Schedule.ImageList) drawn on the appointment; -1 for none.</summary>
        public int ImageIndex2 { get; set; }
        public ScheduleFormatStyle FormatStyle { get; set; }
        public Color BorderColor { get; set; }

        /// <summary>Whether the appointment's field equals the value.</summary>
        internal bool Matches(ScheduleAppointment appointment)
        {
            if (Field == null)
                return false;
            object fieldValue = appointment.GetValue(Field.Key);
            if (fieldValue == DBNull.Value)
                fieldValue = null;
            if (Value == null || fieldValue == null)
                return Value == null && fieldValue == null;
            return Convert.ToString(fieldValue, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The format conditions of a Schedule; the first matching one formats an appointment.</summary>
    public class ScheduleFormatConditionCollection : Collection<ScheduleFormatCondition>
    {
        public void AddRange(ScheduleFormatCondition[] conditions)
        {
            foreach (ScheduleFormatCondition condition in conditions)
                Add(condition);
        }
    }
    #endregion

    #region DateRange and event arguments
    /// <summary>A span of time.</summary>
    public class DateRange
    {
        public DateRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
    }

    public class AddAppointmentEventArgs : CancelEventArgs
    {
        public AddAppointmentEventArgs(AddAction addAction)
        {
            AddAction = addAction;
        }

        public AddAction AddAction { get; private set; }
    }

    public class AppointmentChangeEventArgs : EventArgs
    {
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(ScheduleAppointment appointment)
        {
            Appointment = appointment;
        }

        public ScheduleAppointment Appointment { get; private set; }
    }

    public class RemovingRecurrentAppointmentEventArgs : CancelEventArgs
    {
        /// <summary>True to delete the whole series, false (default) for the occurrence only.</summary>
        public bool DeleteTheSeries { get; set; }
    }

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(ScheduleAppointment appointment)
        {
            Appointment = appointment;
        }

        public ScheduleAppointment Appointment { get; private set; }
    }

    public delegate void AddAppointmentEventHandler(object sender, AddAppointmentEventArgs e);
    public delegate void AppointmentChangeEventHandler(object sender, AppointmentChangeEventArgs e);
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    public delegate void RemovingRecurrentAppointmentEventHandler(object sender, RemovingRecurrentAppointmentEventArgs e);
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    #endregion
}
