// Stand-in for the Janus month calendar tied to a Schedule (Janus.Windows.Schedule.Calendar): a
// MonthCalendar that shows the schedule's visible days and moves the schedule to the day clicked.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.Schedule
{
    /// <summary>A month calendar tied to a Schedule.</summary>
    public class Calendar : MonthCalendar, ISupportInitialize
    {
        private Schedule schedule;
        private bool synchronizing;

        public Calendar()
        {
            MaxSelectionCount = 42;
        }

        /// <summary>Raised when the selected days change.</summary>
        public event EventHandler SelectionChanged;

        /// <summary>The schedule whose dates the calendar shows and sets.</summary>
        public Schedule Schedule
        {
            get { return schedule; }
            set
            {
                if (schedule != null)
                    schedule.DatesChanged -= ScheduleDatesChanged;
                schedule = value;
                if (schedule != null)
                {
                    schedule.DatesChanged += ScheduleDatesChanged;
                    ShowScheduleDays();
                }
            }
        }

        private void ScheduleDatesChanged(object sender, EventArgs e)
        {
            ShowScheduleDays();
        }

        /// <summary>Selects the days the schedule shows.</summary>
        private void ShowScheduleDays()
        {
            System.Collections.Generic.List<DateTime> days = schedule.VisibleDays;
            synchronizing = true;
            try
            {
                SetSelectionRange(days[0], days[days.Count - 1]);
            }
            finally
            {
                synchronizing = false;
            }
        }

        /// <summary>A day chosen by the user becomes the schedule's date.</summary>
        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (!synchronizing && schedule != null)
            {
                schedule.Date = drevent.Start;
                ShowScheduleDays();
            }
            if (SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
