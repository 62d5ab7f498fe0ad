// Stand-in for the enumerations of the Janus Schedule control (Janus.Windows.Schedule): one name per
// value, as the Organizer uses them.
using System;

namespace Janus.Windows.Schedule
{
    /// <summary>The kinds of view a Schedule shows.</summary>
    public enum ScheduleView
    {
        /// <summary>DayColumns days from Date, with time slots.</summary>
        Day,
        /// <summary>Monday to Friday of the week of Date, with time slots.</summary>
        CustomWeek,
        /// <summary>The seven days of the week of Date, with time slots.</summary>
        Week,
        /// <summary>The weeks of the month of Date, one cell per day.</summary>
        Month
    }

    /// <summary>The length of one time slot; the value is the number of minutes.</summary>
    public enum Interval
    {
        FiveMinutes = 5,
        SixMinutes = 6,
        TenMinutes = 10,
        FifteenMinutes = 15,
        ThirtyMinutes = 30,
        SixtyMinutes = 60
    }

    /// <summary>How a recurrence pattern repeats.</summary>
    public enum RecurrenceType
    {
        Daily,
        Weekly,
        /// <summary>On day DayOfMonth of every Interval months.</summary>
        Monthly,
        /// <summary>On the OccurrenceInMonth day of DayOfWeek of every Interval months.</summary>
        MonthNth,
        /// <summary>On day DayOfMonth of month MonthOfYear.</summary>
        Yearly,
        /// <summary>On the OccurrenceInMonth day of DayOfWeek of month MonthOfYear.</summary>
        YearNth
    }

    /// <summary>How a daily pattern picks its days.</summary>
    public enum DailyRecurrenceMode
    {
        /// <summary>Every Interval days.</summary>
        Interval,
        /// <summary>Every day from Monday to Friday.</summary>
        WeekDay,
        /// <summary>Every Saturday and Sunday.</summary>
        WeekendDay
    }

    /// <summary>Days of the week as flags: bit (1 &lt;&lt; (int)System.DayOfWeek) per day.</summary>
    [Flags]
    public enum ScheduleDayOfWeek
    {
        Sun = 1,
        Mon = 2,
        Tue = 4,
        Wed = 8,
        Thu = 16,
        Fri = 32,
        Sat = 64
    }

    /// <summary>Which matching day of a month a Nth pattern takes.</summary>
    public enum OccurrenceInMonth
    {
        First,
        Second,
        Third,
        Fourth,
        Last
    }

    /// <summary>How a recurrence pattern ends.</summary>
    public enum RecurrenceEndMode
    {
        NoEndDate,
        EndAfterOccurrences,
        EndByDate
    }

    /// <summary>What lies under a point of a Schedule.</summary>
    public enum HitTest
    {
        None,
        Appointment,
        Cell
    }

    /// <summary>A font attribute of a format style: not set, on or off.</summary>
    public enum TriState
    {
        Empty,
        True,
        False
    }

    /// <summary>How a format condition compares a field with its value.</summary>
    public enum ConditionOperator
    {
        Equal
    }

    /// <summary>How the user asked the Schedule to add an appointment.</summary>
    public enum AddAction
    {
        DoubleClick
    }

    /// <summary>How a SchedulePrintDocument lays out its pages.</summary>
    public enum LayoutPages
    {
        /// <summary>All visible owners on one page.</summary>
        Auto,
        /// <summary>One page for each visible owner.</summary>
        None
    }
}
