// Stand-in for the Janus schedule print document (Janus.Windows.Schedule.SchedulePrintDocument): a
// PrintDocument that prints the current view and dates of its Schedule.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace Janus.Windows.Schedule
{
    /// <summary>Prints the days its Schedule shows, in the schedule's view.</summary>
    public class SchedulePrintDocument : PrintDocument
    {
        private List<List<ScheduleAppointmentOwner>> pages;
        private int page;

        public SchedulePrintDocument()
        {
            StartTime = 8;
            EndTime = 18;
            GrayShading = true;
        }

        public SchedulePrintDocument(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>The schedule printed.</summary>
        public Schedule Schedule { get; set; }

        /// <summary>First hour printed in the day and week views.</summary>
        public float StartTime { get; set; }

        /// <summary>Last hour printed in the day and week views.</summary>
        public float EndTime { get; set; }

        /// <summary>Auto: all visible owners on one page; None: a page for each.</summary>
        public LayoutPages LayoutPages { get; set; }

        /// <summary>Whether days outside the month are shaded in the month view.</summary>
        public bool GrayShading { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            if (Schedule == null)
                throw new InvalidOperationException("SchedulePrintDocument.Schedule is not set.");
            page = 0;
            pages = new List<List<ScheduleAppointmentOwner>>();
            List<ScheduleAppointmentOwner> shown = new List<ScheduleAppointmentOwner>();
            if (Schedule.Owners.Count == 0)
                shown.Add(null);
            foreach (ScheduleAppointmentOwner owner in Schedule.Owners)
                if (owner.Visible)
                    shown.Add(owner);
            if (LayoutPages == LayoutPages.None && shown.Count > 1)
                foreach (ScheduleAppointmentOwner owner in shown)
                    pages.Add(new List<ScheduleAppointmentOwner> { owner });
            else
                pages.Add(shown);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle bounds = e.MarginBounds;
            List<DateTime> days = Schedule.VisibleDays;
            string title = days.Count == 1 ? days[0].ToLongDateString() : days[0].ToShortDateString() + " - " + days[days.Count - 1].ToShortDateString();
            using (Font titleFont = new Font(Schedule.Font.FontFamily, 14, FontStyle.Bold))
                e.Graphics.DrawString(title, titleFont, Brushes.Black, bounds.X, bounds.Y);
            bounds.Y += 30;
            bounds.Height -= 30;
            int first = (int)Math.Max(0, Math.Min(24, StartTime) * 60);
            int last = (int)Math.Max(first + Schedule.MinuteInterval, Math.Min(24, EndTime) * 60);
            ScheduleLayout layout = Schedule.CreateLayout(bounds, pages[page], first, last);
            Schedule.Draw(e.Graphics, layout, GrayShading, false);
            page++;
            e.HasMorePages = page < pages.Count;
        }
    }
}
