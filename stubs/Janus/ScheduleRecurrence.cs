// Stand-in for the Janus Schedule recurrence pattern (Janus.Windows.Schedule.RecurrencePattern): the
// rule of a repeating appointment, expanded to occurrence dates and kept as text in the data row.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace Janus.Windows.Schedule
{
    /// <summary>
    /// The original dates of the occurrences of a pattern that were deleted or changed (changed ones
    /// live on as rows of their own).
    /// </summary>
    public class RecurrenceExceptionCollection : Collection<DateTime>
    {
        /// <summary>Adds several dates.</summary>
        public void AddRange(DateTime[] dates)
        {
            foreach (DateTime date in dates)
                Add(date);
        }
    }

    /// <summary>
    /// The rule of a recurring appointment. Changes made between BeginEdit and EndEdit reach the
    /// appointment (and its row) at EndEdit.
    /// </summary>
    public class RecurrencePattern
    {
        #region Fields
        private const string DateFormat = "yyyyMMdd";
        private readonly RecurrenceExceptionCollection exceptions = new RecurrenceExceptionCollection();
        /// <summary>The appointment the pattern belongs to (its master).</summary>
        internal ScheduleAppointment Appointment;
        /// <summary>Identifies the pattern; exception rows name it.</summary>
        internal string Id = Guid.NewGuid().ToString("N");
        #endregion

        #region Constructor
        /// <summary>A weekly pattern on today's day of the week, from today, without end.</summary>
        public RecurrencePattern()
        {
            RecurrenceType = RecurrenceType.Weekly;
            RecurrenceEndMode = RecurrenceEndMode.NoEndDate;
            Occurrences = 10;
            PatternEndDate = DateTime.Today;
            SetDefaultValuesForDate(DateTime.Today);
        }
        #endregion

        #region Properties
        public RecurrenceType RecurrenceType { get; set; }
        /// <summary>Every how many days, weeks or months the pattern repeats.</summary>
        public int Interval { get; set; }
        public DailyRecurrenceMode DailyRecurrenceMode { get; set; }
        public ScheduleDayOfWeek DayOfWeek { get; set; }
        public int DayOfMonth { get; set; }
        public OccurrenceInMonth OccurrenceInMonth { get; set; }
        public int MonthOfYear { get; set; }
        public DateTime PatternStartDate { get; set; }
        public DateTime PatternEndDate { get; set; }
        /// <summary>Start of each occurrence, from midnight of its day.</summary>
        public TimeSpan StartTime { get; set; }
        /// <summary>End of each occurrence, from midnight of its day (may pass a day).</summary>
        public TimeSpan EndTime { get; set; }
        public RecurrenceEndMode RecurrenceEndMode { get; set; }
        /// <summary>The number of occurrences when RecurrenceEndMode is EndAfterOccurrences.</summary>
        public int Occurrences { get; set; }
        public RecurrenceExceptionCollection Exceptions { get { return exceptions; } }
        #endregion

        #region Methods
        /// <summary>Sets the values that make the pattern start on the given date.</summary>
        public void SetDefaultValuesForDate(DateTime date)
        {
            PatternStartDate = date.Date;
            Interval = 1;
            DailyRecurrenceMode = DailyRecurrenceMode.Interval;
            DayOfWeek = ToFlag(date.DayOfWeek);
            DayOfMonth = date.Day;
            MonthOfYear = date.Month;
            int nth = (date.Day - 1) / 7;
            OccurrenceInMonth = nth > 3 ? OccurrenceInMonth.Last : (OccurrenceInMonth)nth;
        }

        /// <summary>Starts a change of the pattern.</summary>
        public void BeginEdit()
        {
        }

        /// <summary>
        /// Ends a change: the appointment takes the new rule; exceptions of the old rule are dropped.
        /// </summary>
        public void EndEdit()
        {
            if (Appointment != null && Appointment.Schedule != null)
                Appointment.Schedule.ApplyPattern(Appointment);
        }

        /// <summary>The flag of a System.DayOfWeek.</summary>
        internal static ScheduleDayOfWeek ToFlag(DayOfWeek day)
        {
            return (ScheduleDayOfWeek)(1 << (int)day);
        }

        /// <summary>The days (in order) before <paramref name="to"/> on which the pattern occurs, deleted or changed ones included.</summary>
        internal IEnumerable<DateTime> GetOccurrenceDates(DateTime to)
        {
            DateTime start = PatternStartDate.Date;
            DateTime last = to.Date.AddDays(1);
            if (RecurrenceEndMode == RecurrenceEndMode.EndByDate && PatternEndDate.Date.AddDays(1) < last)
                last = PatternEndDate.Date.AddDays(1);
            int count = 0;
            for (DateTime day = start; day < last; day = day.AddDays(1))
            {
                if (!Matches(day, start))
                    continue;
                count++;
                if (RecurrenceEndMode == RecurrenceEndMode.EndAfterOccurrences && count > Occurrences)
                    yield break;
                yield return day;
            }
        }

        private bool Matches(DateTime day, DateTime start)
        {
            int interval = Math.Max(1, Interval);
            int months = (day.Year - start.Year) * 12 + day.Month - start.Month;
            bool weekend = day.DayOfWeek == System.DayOfWeek.Saturday || day.DayOfWeek == System.DayOfWeek.Sunday;
            switch (RecurrenceType)
            {
                case RecurrenceType.Daily:
                    if (DailyRecurrenceMode == DailyRecurrenceMode.WeekDay)
                        return !weekend;
                    if (DailyRecurrenceMode == DailyRecurrenceMode.WeekendDay)
                        return weekend;
                    return (day - start).Days % interval == 0;
                case RecurrenceType.Weekly:
                    return (DayOfWeek & ToFlag(day.DayOfWeek)) != 0 && ((WeekStart(day) - WeekStart(start)).Days / 7) % interval == 0;
                case RecurrenceType.Monthly:
                    return months % interval == 0 && day.Day == Math.Min(DayOfMonth, DateTime.DaysInMonth(day.Year, day.Month));
                case RecurrenceType.MonthNth:
                    return months % interval == 0 && IsNthDay(day);
                case RecurrenceType.Yearly:
                    return day.Month == MonthOfYear && day.Day == Math.Min(DayOfMonth, DateTime.DaysInMonth(day.Year, day.Month));
                case RecurrenceType.YearNth:
                    return day.Month == MonthOfYear && IsNthDay(day);
            }
            return false;
        }

        /// <summary>Whether the day is the OccurrenceInMonth one of the days of its month in DayOfWeek.</summary>
        private bool IsNthDay(DateTime day)
        {
            if ((DayOfWeek & ToFlag(day.DayOfWeek)) == 0)
                return false;
            List<int> days = new List<int>();
            for (int d = 1; d <= DateTime.DaysInMonth(day.Year, day.Month); d++)
                if ((DayOfWeek & ToFlag(new DateTime(day.Year, day.Month, d).DayOfWeek)) != 0)
                    days.Add(d);
            int index = OccurrenceInMonth == OccurrenceInMonth.Last ? days.Count - 1 : (int)OccurrenceInMonth;
            return index < days.Count && days[index] == day.Day;
        }

        /// <summary>The Monday of the week of the day.</summary>
        internal static DateTime WeekStart(DateTime day)
        {
            return day.Date.AddDays(-(((int)day.DayOfWeek + 6) % 7));
        }
        #endregion

        #region Text form
        /// <summary>The pattern as the text kept in the data row.</summary>
        internal string Serialize()
        {
            StringBuilder text = new StringBuilder();
            text.Append("Id=").Append(Id);
            text.Append(";Type=").Append(RecurrenceType);
            text.Append(";Interval=").Append(Interval.ToString(CultureInfo.InvariantCulture));
            text.Append(";Daily=").Append(DailyRecurrenceMode);
            text.Append(";Days=").Append(((int)DayOfWeek).ToString(CultureInfo.InvariantCulture));
            text.Append(";DayOfMonth=").Append(DayOfMonth.ToString(CultureInfo.InvariantCulture));
            text.Append(";Nth=").Append(OccurrenceInMonth);
            text.Append(";Month=").Append(MonthOfYear.ToString(CultureInfo.InvariantCulture));
            text.Append(";Start=").Append(PatternStartDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            text.Append(";End=").Append(PatternEndDate.ToString(DateFormat, CultureInfo.InvariantCulture));
            text.Append(";From=").Append(StartTime.Ticks.ToString(CultureInfo.InvariantCulture));
            text.Append(";To=").Append(EndTime.Ticks.ToString(CultureInfo.InvariantCulture));
            text.Append(";EndMode=").Append(RecurrenceEndMode);
            text.Append(";Count=").Append(Occurrences.ToString(CultureInfo.InvariantCulture));
            List<string> dates = new List<string>();
            foreach (DateTime date in exceptions)
                dates.Add(date.ToString(DateFormat, CultureInfo.InvariantCulture));
            text.Append(";Ex=").Append(string.Join(",", dates.ToArray()));
            return text.ToString();
        }

        /// <summary>Reads a pattern from its text form.</summary>
        internal static RecurrencePattern Parse(string text)
        {
            RecurrencePattern pattern = new RecurrencePattern();
            foreach (string part in text.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals < 0)
                    continue;
                string value = part.Substring(equals + 1);
                switch (part.Substring(0, equals))
                {
                    case "Id": pattern.Id = value; break;
                    case "Type": pattern.RecurrenceType = (RecurrenceType)Enum.Parse(typeof(RecurrenceType), value); break;
                    case "Interval": pattern.Interval = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Daily": pattern.DailyRecurrenceMode = (DailyRecurrenceMode)Enum.Parse(typeof(DailyRecurrenceMode), value); break;
                    case "Days": pattern.DayOfWeek = (ScheduleDayOfWeek)int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "DayOfMonth": pattern.DayOfMonth = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Nth": pattern.OccurrenceInMonth = (OccurrenceInMonth)Enum.Parse(typeof(OccurrenceInMonth), value); break;
                    case "Month": pattern.MonthOfYear = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Start": pattern.PatternStartDate = ParseDate(value); break;
                    case "End": pattern.PatternEndDate = ParseDate(value); break;
                    case "From": pattern.StartTime = new TimeSpan(long.Parse(value, CultureInfo.InvariantCulture)); break;
                    case "To": pattern.EndTime = new TimeSpan(long.Parse(value, CultureInfo.InvariantCulture)); break;
                    case "EndMode": pattern.RecurrenceEndMode = (RecurrenceEndMode)Enum.Parse(typeof(RecurrenceEndMode), value); break;
                    case "Count": pattern.Occurrences = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "Ex":
                        foreach (string date in value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                            pattern.exceptions.Add(ParseDate(date));
                        break;
                }
            }
            return pattern;
        }

        internal static DateTime ParseDate(string text)
        {
            return DateTime.ParseExact(text, DateFormat, CultureInfo.InvariantCulture);
        }

        internal static string FormatDate(DateTime date)
        {
            return date.ToString(DateFormat, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
