// Stand-in for the Janus Schedule control (Janus.Windows.Schedule.Schedule), its plain painting and
// mouse handling: one column per visible owner and day, time slots (or week rows in the month view),
// appointment boxes with their text; selection, double click, hit testing and dragging.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.Schedule
{
    /// <summary>Where the columns, rows and appointment boxes of a schedule view lie.</summary>
    internal class ScheduleLayout
    {
        public bool Month;
        public List<ScheduleAppointmentOwner> Owners = new List<ScheduleAppointmentOwner>();
        public List<DateTime> Days;
        public int DaysPerRow;
        public Rectangle Bounds;
        /// <summary>The cells, below the headers and right of the time ruler.</summary>
        public Rectangle Area;
        public int OwnerHeaderHeight;
        public float ColumnWidth;
        public float RowHeight;
        public int Rows;
        public int FirstMinute;
        public int Minutes;
        public List<KeyValuePair<ScheduleAppointment, RectangleF>> Boxes = new List<KeyValuePair<ScheduleAppointment, RectangleF>>();

        /// <summary>The column of an owner and day (time views) or the cell of a day (month view).</summary>
        public RectangleF Cell(int ownerIndex, int dayIndex)
        {
            int column = ownerIndex * DaysPerRow + dayIndex % DaysPerRow;
            float x = Area.X + column * ColumnWidth;
            if (!Month)
                return new RectangleF(x, Area.Y, ColumnWidth, Area.Height);
            return new RectangleF(x, Area.Y + (dayIndex / 7) * RowHeight, ColumnWidth, RowHeight);
        }
    }

    /// <summary>What lies under a point of a schedule view.</summary>
    internal class ScheduleHit
    {
        public bool InCells;
        public ScheduleAppointmentOwner Owner;
        public DateTime Time;
        public ScheduleAppointment Appointment;
    }

    public partial class Schedule
    {
        #region Layout
        private const int SlotHeight = 18;
        private const int HeaderHeight = 20;
        private const int RulerWidth = 50;
        private const int LineHeight = 16;

        /// <summary>The owners shown: the visible ones, or a single null (all appointments) when there are no owners.</summary>
        private List<ScheduleAppointmentOwner> ShownOwners()
        {
            List<ScheduleAppointmentOwner> shown = new List<ScheduleAppointmentOwner>();
            if (owners.Count == 0)
                shown.Add(null);
            foreach (ScheduleAppointmentOwner owner in owners)
                if (owner.Visible)
                    shown.Add(owner);
            return shown;
        }

        private int VisibleRows
        {
            get { return Math.Max(1, (ClientSize.Height - 2 * HeaderHeight) / SlotHeight); }
        }

        private void UpdateScrollBar()
        {
            scrollBar.Visible = view != ScheduleView.Month;
            scrollBar.Minimum = 0;
            scrollBar.Maximum = 24 * 60 / MinuteInterval - 1;
            scrollBar.LargeChange = Math.Min(VisibleRows, scrollBar.Maximum + 1);
            scrollBar.SmallChange = 1;
            if (scrollBar.Value > scrollBar.Maximum - scrollBar.LargeChange + 1)
                scrollBar.Value = Math.Max(0, scrollBar.Maximum - scrollBar.LargeChange + 1);
        }

        /// <summary>Lays out the current view in the bounds for the owners, from firstMinute to lastMinute of each day.</summary>
        internal ScheduleLayout CreateLayout(Rectangle bounds, List<ScheduleAppointmentOwner> shownOwners, int firstMinute, int lastMinute)
        {
            ScheduleLayout layout = new ScheduleLayout();
            layout.Month = view == ScheduleView.Month;
            layout.Days = VisibleDays;
            layout.Owners = shownOwners;
            layout.DaysPerRow = layout.Month ? 7 : layout.Days.Count;
            layout.Bounds = bounds;
            layout.OwnerHeaderHeight = showOwnersHeader && owners.Count > 0 ? HeaderHeight : 0;
            int ruler = layout.Month ? 0 : RulerWidth;
            int top = layout.OwnerHeaderHeight + HeaderHeight;
            layout.Area = new Rectangle(bounds.X + ruler, bounds.Y + top, Math.Max(1, bounds.Width - ruler), Math.Max(1, bounds.Height - top));
            layout.ColumnWidth = layout.Area.Width / (float)Math.Max(1, shownOwners.Count * layout.DaysPerRow);
            layout.Minutes = MinuteInterval;
            layout.FirstMinute = firstMinute;
            layout.Rows = layout.Month ? layout.Days.Count / 7 : Math.Max(1, (lastMinute - firstMinute) / MinuteInterval);
            layout.RowHeight = layout.Area.Height / (float)layout.Rows;
            DateTime first = layout.Days[0];
            DateTime last = layout.Days[layout.Days.Count - 1].AddDays(1);
            for (int o = 0; o < shownOwners.Count; o++)
            {
                List<ScheduleAppointment> ownerAppointments = GetAppointments(first, last, shownOwners[o]);
                for (int d = 0; d < layout.Days.Count; d++)
                {
                    DateTime from = layout.Days[d].AddMinutes(layout.Month ? 0 : firstMinute);
                    DateTime to = layout.Month ? layout.Days[d].AddDays(1) : layout.Days[d].AddMinutes(lastMinute);
                    List<ScheduleAppointment> dayAppointments = ownerAppointments.FindAll(a => a.StartTime < to && a.EndTime > from || a.StartTime == from);
                    if (layout.Month)
                        PlaceLines(layout, layout.Cell(o, d), dayAppointments);
                    else
                        PlaceBoxes(layout, layout.Cell(o, d), dayAppointments, from, to);
                }
            }
            return layout;
        }

        /// <summary>Month view: one line per appointment under the day number.</summary>
        private static void PlaceLines(ScheduleLayout layout, RectangleF cell, List<ScheduleAppointment> dayAppointments)
        {
            for (int i = 0; i < dayAppointments.Count; i++)
            {
                float y = cell.Y + LineHeight * (i + 1);
                if (y + LineHeight > cell.Bottom)
                    break;
                layout.Boxes.Add(new KeyValuePair<ScheduleAppointment, RectangleF>(dayAppointments[i], new RectangleF(cell.X + 2, y, cell.Width - 4, LineHeight - 1)));
            }
        }

        /// <summary>Time views: a box from start to end, overlapping appointments side by side.</summary>
        private static void PlaceBoxes(ScheduleLayout layout, RectangleF column, List<ScheduleAppointment> dayAppointments, DateTime from, DateTime to)
        {
            List<DateTime> laneEnds = new List<DateTime>();
            List<int> lanes = new List<int>();
            foreach (ScheduleAppointment appointment in dayAppointments)
            {
                int lane = laneEnds.FindIndex(end => end <= appointment.StartTime);
                if (lane < 0)
                {
                    lane = laneEnds.Count;
                    laneEnds.Add(appointment.EndTime);
                }
                else
                    laneEnds[lane] = appointment.EndTime;
                lanes.Add(lane);
            }
            float laneWidth = (column.Width - 6) / Math.Max(1, laneEnds.Count);
            for (int i = 0; i < dayAppointments.Count; i++)
            {
                ScheduleAppointment appointment = dayAppointments[i];
                DateTime start = appointment.StartTime < from ? from : appointment.StartTime;
                DateTime end = appointment.EndTime > to ? to : appointment.EndTime;
                float top = column.Y + (float)(start - from).TotalMinutes / layout.Minutes * layout.RowHeight;
                float height = Math.Max(layout.RowHeight / 2, (float)(end - start).TotalMinutes / layout.Minutes * layout.RowHeight);
                layout.Boxes.Add(new KeyValuePair<ScheduleAppointment, RectangleF>(appointment, new RectangleF(column.X + 3 + lanes[i] * laneWidth, top, laneWidth - 1, height - 1)));
            }
        }

        /// <summary>The layout of the control's client area.</summary>
        private ScheduleLayout ScreenLayout()
        {
            UpdateScrollBar();
            Rectangle bounds = ClientRectangle;
            if (scrollBar.Visible)
                bounds.Width -= scrollBar.Width;
            int first = scrollBar.Value * MinuteInterval;
            return CreateLayout(bounds, ShownOwners(), first, Math.Min(24 * 60, first + VisibleRows * MinuteInterval));
        }
        #endregion

        #region Hit testing
        private ScheduleHit HitAt(ScheduleLayout layout, Point point)
        {
            ScheduleHit hit = new ScheduleHit();
            if (!layout.Area.Contains(point) || layout.Owners.Count == 0)
                return hit;
            int column = (int)((point.X - layout.Area.X) / layout.ColumnWidth);
            int ownerIndex = Math.Min(layout.Owners.Count - 1, column / layout.DaysPerRow);
            int row = (int)((point.Y - layout.Area.Y) / layout.RowHeight);
            int dayIndex = column % layout.DaysPerRow + (layout.Month ? Math.Min(row, layout.Rows - 1) * 7 : 0);
            hit.InCells = true;
            hit.Owner = layout.Owners[ownerIndex];
            hit.Time = layout.Month ? layout.Days[dayIndex] + selectionStart.TimeOfDay : layout.Days[dayIndex].AddMinutes(layout.FirstMinute + row * layout.Minutes);
            for (int i = layout.Boxes.Count - 1; i >= 0 && hit.Appointment == null; i--)
                if (layout.Boxes[i].Value.Contains(point))
                    hit.Appointment = layout.Boxes[i].Key;
            return hit;
        }

        /// <summary>What is under the mouse; null when the mouse is outside the control.</summary>
        private ScheduleHit MouseHit()
        {
            Point point = PointToClient(MousePosition);
            return ClientRectangle.Contains(point) ? HitAt(ScreenLayout(), point) : null;
        }

        /// <summary>What lies at a point of the client area.</summary>
        public HitTest HitTest(int x, int y)
        {
            ScheduleHit hit = HitAt(ScreenLayout(), new Point(x, y));
            if (hit.Appointment != null)
                return Janus.Windows.Schedule.HitTest.Appointment;
            return hit.InCells ? Janus.Windows.Schedule.HitTest.Cell : Janus.Windows.Schedule.HitTest.None;
        }

        /// <summary>The day under the mouse, else the day of the selected cell.</summary>
        public DateTime GetDateAt()
        {
            ScheduleHit hit = MouseHit();
            return hit != null && hit.InCells ? hit.Time.Date : selectionStart.Date;
        }

        /// <summary>The time slot under the mouse, else the time of the selected cell.</summary>
        public TimeSpan GetTimeAt()
        {
            ScheduleHit hit = MouseHit();
            return hit != null && hit.InCells ? hit.Time.TimeOfDay : selectionStart.TimeOfDay;
        }

        /// <summary>The appointment under the mouse, or null.</summary>
        public ScheduleAppointment GetAppointmentAt()
        {
            ScheduleHit hit = MouseHit();
            return hit == null ? null : hit.Appointment;
        }

        /// <summary>The owner of the column under the mouse, else CurrentOwner.</summary>
        public ScheduleAppointmentOwner GetOwnerAt()
        {
            ScheduleHit hit = MouseHit();
            return hit != null && hit.InCells ? hit.Owner : CurrentOwner;
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ScreenLayout(), true, true);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        /// <summary>Draws a laid-out view: headers, time ruler, cells (days outside the month shaded, the selected cell marked) and appointment boxes.</summary>
        internal void Draw(Graphics graphics, ScheduleLayout layout, bool shading, bool selection)
        {
            graphics.FillRectangle(Brushes.White, layout.Bounds);
            StringFormat centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            StringFormat clipped = new StringFormat { Trimming = StringTrimming.EllipsisCharacter };
            float headerTop = layout.Bounds.Y;
            float groupWidth = layout.ColumnWidth * layout.DaysPerRow;
            for (int o = 0; o < layout.Owners.Count; o++)
            {
                if (layout.OwnerHeaderHeight > 0 && layout.Owners[o] != null)
                {
                    RectangleF header = new RectangleF(layout.Area.X + o * groupWidth, headerTop, groupWidth, layout.OwnerHeaderHeight);
                    graphics.FillRectangle(Brushes.LightSteelBlue, header);
                    graphics.DrawRectangle(Pens.Gray, header.X, header.Y, header.Width, header.Height);
                    graphics.DrawString(layout.Owners[o].Text, Font, Brushes.Black, header, centered);
                }
                for (int d = 0; d < layout.DaysPerRow; d++)
                {
                    RectangleF header = new RectangleF(layout.Area.X + o * groupWidth + d * layout.ColumnWidth, headerTop + layout.OwnerHeaderHeight, layout.ColumnWidth, HeaderHeight);
                    graphics.FillRectangle(Brushes.Lavender, header);
                    graphics.DrawRectangle(Pens.Gray, header.X, header.Y, header.Width, header.Height);
                    string caption = layout.Month ? layout.Days[d].ToString("ddd") : layout.Days[d].ToString("ddd d/M");
                    graphics.DrawString(caption, Font, Brushes.Black, header, centered);
                }
                for (int d = 0; d < layout.Days.Count; d++)
                    DrawCell(graphics, layout, o, d, shading, selection);
            }
            if (!layout.Month)
                for (int r = 0; r < layout.Rows; r++)
                {
                    int minute = layout.FirstMinute + r * layout.Minutes;
                    float y = layout.Area.Y + r * layout.RowHeight;
                    if (minute % 60 == 0)
                        graphics.DrawString(new DateTime(2000, 1, 1).AddMinutes(minute).ToString("HH:mm"), Font, Brushes.Black, layout.Bounds.X + 2, y + 1);
                    graphics.DrawLine(Pens.Gray, layout.Bounds.X + (minute % 60 == 0 ? 0 : RulerWidth - 8), y, layout.Area.X, y);
                }
            foreach (KeyValuePair<ScheduleAppointment, RectangleF> box in layout.Boxes)
                DrawAppointment(graphics, layout, box.Key, box.Value, clipped);
            centered.Dispose();
            clipped.Dispose();
        }

        private void DrawCell(Graphics graphics, ScheduleLayout layout, int ownerIndex, int dayIndex, bool shading, bool selection)
        {
            RectangleF cell = layout.Cell(ownerIndex, dayIndex);
            DateTime day = layout.Days[dayIndex];
            bool current = selection && (layout.Owners[ownerIndex] == null || layout.Owners[ownerIndex] == CurrentOwner);
            if (layout.Month)
            {
                if (shading && day.Month != date.Month)
                    graphics.FillRectangle(Brushes.Gainsboro, cell);
                if (current && day == selectionStart.Date)
                    graphics.FillRectangle(Brushes.LightBlue, cell);
                graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                graphics.DrawString(day.Day.ToString(), Font, Brushes.Black, cell.X + 2, cell.Y + 1);
                return;
            }
            for (int r = 0; r < layout.Rows; r++)
            {
                RectangleF slot = new RectangleF(cell.X, cell.Y + r * layout.RowHeight, cell.Width, layout.RowHeight);
                DateTime time = day.AddMinutes(layout.FirstMinute + r * layout.Minutes);
                if (current && time == selectionStart)
                    graphics.FillRectangle(Brushes.LightBlue, slot);
                graphics.DrawRectangle(Pens.Gainsboro, slot.X, slot.Y, slot.Width, slot.Height);
            }
            graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
        }

        private void DrawAppointment(Graphics graphics, ScheduleLayout layout, ScheduleAppointment appointment, RectangleF box, StringFormat format)
        {
            ScheduleFormatCondition condition = null;
            foreach (ScheduleFormatCondition candidate in formatConditions)
                if (condition == null && candidate.Matches(appointment))
                    condition = candidate;
            ScheduleFormatStyle style = condition == null ? null : condition.FormatStyle;
            Color back = style != null && !style.BackColor.IsEmpty ? style.BackColor : Color.AliceBlue;
            Color fore = style != null && !style.ForeColor.IsEmpty ? style.ForeColor : Color.Black;
            Color border = condition != null && !condition.BorderColor.IsEmpty ? condition.BorderColor : Color.SteelBlue;
            using (Brush backBrush = new SolidBrush(back))
            using (Brush foreBrush = new SolidBrush(fore))
            using (Pen borderPen = new Pen(selectedAppointments.Contains(appointment) ? Color.Black : border, selectedAppointments.Contains(appointment) ? 2 : 1))
            using (Font font = new Font(Font, style == null ? Font.Style : style.Apply(Font.Style)))
            {
                graphics.FillRectangle(backBrush, box);
                graphics.DrawRectangle(borderPen, box.X, box.Y, box.Width, box.Height);
                float textLeft = box.X + 2;
                if (condition != null && ImageList != null && condition.ImageIndex2 >= 0 && condition.ImageIndex2 < ImageList.Images.Count)
                {
                    graphics.DrawImage(ImageList.Images[condition.ImageIndex2], box.X + 2, box.Y + 1, 14, 14);
                    textLeft += 16;
                }
                string text = appointment.Text ?? "";
                if (layout.Month)
                    text = appointment.StartTime.ToString("HH:mm") + " " + text;
                graphics.DrawString(text, font, foreBrush, new RectangleF(textLeft, box.Y + 1, Math.Max(1, box.Right - textLeft), box.Height), format);
            }
        }
        #endregion

        #region Mouse and drag
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            ScheduleHit hit = HitAt(ScreenLayout(), e.Location);
            if (hit.InCells)
            {
                selectionStart = hit.Time;
                if (hit.Owner != null)
                    currentOwner = hit.Owner;
            }
            if (e.Button == MouseButtons.Left)
            {
                if (hit.Appointment != null)
                {
                    if ((ModifierKeys & Keys.Control) != 0)
                        hit.Appointment.Selected = !hit.Appointment.Selected;
                    else if (!selectedAppointments.Contains(hit.Appointment))
                    {
                        selectedAppointments.Loading = true;
                        selectedAppointments.Clear();
                        selectedAppointments.Loading = false;
                        selectedAppointments.Add(hit.Appointment);
                    }
                    dragCandidate = hit.Appointment;
                    dragOrigin = e.Location;
                }
                else if (hit.InCells)
                    selectedAppointments.Clear();
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragCandidate == null || e.Button != MouseButtons.Left)
                return;
            Size dragSize = SystemInformation.DragSize;
            if (Math.Abs(e.X - dragOrigin.X) <= dragSize.Width && Math.Abs(e.Y - dragOrigin.Y) <= dragSize.Height)
                return;
            ScheduleAppointment dragged = dragCandidate;
            dragCandidate = null;
            if (AppointmentDrag != null)
                AppointmentDrag(this, new AppointmentDragEventArgs(dragged));
            DoDragDrop(new DataObject(typeof(ScheduleAppointment).FullName, dragged), DragDropEffects.Copy | DragDropEffects.Move);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragCandidate = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (scrollBar.Visible)
                scrollBar.Value = Math.Max(0, Math.Min(scrollBar.Maximum - scrollBar.LargeChange + 1, scrollBar.Value - Math.Sign(e.Delta) * 2));
        }

        /// <summary>A double click on an appointment raises AppointmentDoubleClick; on a cell AddingAppointment and DoubleClick.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            ScheduleHit hit = MouseHit();
            if (hit != null && hit.Appointment != null)
            {
                if (AppointmentDoubleClick != null)
                    AppointmentDoubleClick(this, new AppointmentEventArgs(hit.Appointment));
                return;
            }
            if (hit != null && hit.InCells)
            {
                AddAppointmentEventArgs adding = new AddAppointmentEventArgs(AddAction.DoubleClick);
                if (AddingAppointment != null)
                    AddingAppointment(this, adding);
                if (!adding.Cancel)
                {
                    ScheduleAppointment added = new ScheduleAppointment(hit.Time, hit.Time.AddMinutes(MinuteInterval));
                    added.Owner = hit.Owner == null ? null : hit.Owner.Value;
                    Appointments.Add(added);
                    selectedAppointments.Clear();
                    added.Selected = true;
                    RaiseAppointmentChanged(added);
                }
            }
            base.OnDoubleClick(e);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(typeof(ScheduleAppointment)))
                e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (e.Data.GetDataPresent(typeof(ScheduleAppointment)))
                e.Effect = DragDropEffects.Move;
        }

        /// <summary>A dropped appointment of this schedule moves to the cell (and owner) under the mouse.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            ScheduleAppointment moved = e.Data.GetData(typeof(ScheduleAppointment)) as ScheduleAppointment;
            if (moved == null || moved.schedule != this)
            {
                base.OnDragDrop(e);
                return;
            }
            ScheduleHit hit = HitAt(ScreenLayout(), PointToClient(new Point(e.X, e.Y)));
            if (!hit.InCells)
                return;
            TimeSpan duration = moved.Duration;
            DateTime start = view == ScheduleView.Month ? hit.Time.Date + moved.StartTime.TimeOfDay : hit.Time;
            if (start < moved.StartTime)
            {
                moved.StartTime = start;
                moved.EndTime = start + duration;
            }
            else
            {
                moved.EndTime = start + duration;
                moved.StartTime = start;
            }
            if (hit.Owner != null && !SameOwner(moved.Owner, hit.Owner.Value))
                moved.Owner = hit.Owner.Value;
        }
        #endregion
    }
}
