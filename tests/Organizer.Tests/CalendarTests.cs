using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// The calendar of MainForm: new events of an employee, weekly recurrence (RecurrenceForm),
    /// deleting an occurrence, search, reminders, pasting, the delete commands after a delete.
    /// </summary>
    public class CalendarTests
    {
        static MainForm ShowCalendar()
        {
            MainForm form = NewMainForm();
            Call(form, "RefreshData");
            Call(form, "SetDepartmentsTabs");
            return form;
        }

        /// <summary>Saves a new event of the owner through CalendarEventForm, as NewCalendarEvent does.</summary>
        static ScheduleAppointment SaveNewEvent(Schedule schedule, int owner, string subject, DateTime start, bool reminder = false)
        {
            ScheduleAppointment app = new ScheduleAppointment(start, start.AddMinutes(30));
            app.Owner = owner;
            schedule.Appointments.Add(app);
            using (CalendarEventForm form = new CalendarEventForm(schedule, app))
            {
                form.Show();
                Field<TextBox>(form, "subjectTxtBox").Text = subject;
                Field<CheckBox>(form, "reminderChkBox").Checked = reminder;
                Call(form, "SaveAndClose");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            DataSystem.Update();
            return app;
        }

        /// <summary>Answers each open form of type T with the action while the code runs.</summary>
        static void Answer<T>(Action action, Action<T> answer) where T : Form
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate { foreach (T form in Application.OpenForms.OfType<T>().ToList()) answer(form); };
                timer.Start();
                action();
            }
        }

        /// <summary>The days of the series' occurrences in the four weeks from Monday 5 Jan 2032.</summary>
        static DateTime[] Days(Schedule schedule)
        {
            return schedule.GetAppointmentsFromRange(new DateRange(new DateTime(2032, 1, 5), new DateTime(2032, 2, 2))).Select(a => a.StartTime.Date).ToArray();
        }

        /// <summary>An event on Monday 5 Jan 2032 made to recur every two weeks on Monday and Wednesday.</summary>
        static Schedule WeeklyEvent(MainForm form)
        {
            Schedule schedule = Field<Schedule>(form, "schedule");
            ScheduleAppointment app = SaveNewEvent(schedule, AddEmployee("Λογιστήριο"), "Σύσκεψη", new DateTime(2032, 1, 5, 9, 0, 0));
            using (RecurrenceForm recurrence = new RecurrenceForm(app))
            {
                recurrence.Show();
                Field<TextBox>(recurrence, "weeklyIntervalTxtBox").Text = "2";
                Field<CheckBox>(recurrence, "wednesdayChkBox").Checked = true;
                Call(recurrence, "SaveAndClose");
                Assert.Equal(DialogResult.OK, recurrence.DialogResult);
            }
            DataSystem.Update();
            return schedule;
        }

        [Fact]
        public void NewEventIsSavedAndShownForItsOwner()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = Field<Schedule>(form, "schedule");
                int other = AddEmployee("Πωλήσεις");
                int owner = AddEmployee("Λογιστήριο");
                SaveNewEvent(schedule, owner, "Συνάντηση", new DateTime(2032, 1, 5, 10, 0, 0));

                DataSystem.GetAllData();
                Call(form, "SetDepartmentsTabs");
                Call(form, "SetOwners", DataSystem.DataSet.Employees.FindByEmployeeID(owner).DepartmentID);
                Assert.Equal(owner, DataSystem.DataSet.CalendarEvents.Single(e => e.Subject == "Συνάντηση").EmployeeID);
                Assert.True(schedule.Owners[owner.ToString()].Visible);
                Assert.False(schedule.Owners[other.ToString()].Visible);
                ScheduleAppointment shown = schedule.GetAppointmentsFromRange(new DateRange(new DateTime(2032, 1, 5), new DateTime(2032, 1, 6))).Single();
                Assert.Equal("Συνάντηση", shown.Text);
                Assert.Equal(owner, Convert.ToInt32(shown.Owner));
            }
        }

        [Fact]
        public void WeeklyRecurrenceYieldsItsOccurrencesAndSurvivesReloadAndCancel()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = WeeklyEvent(form);
                DateTime[] expected = { new DateTime(2032, 1, 5), new DateTime(2032, 1, 7), new DateTime(2032, 1, 19), new DateTime(2032, 1, 21) };
                Assert.Equal(expected, Days(schedule));

                DataSystem.GetAllData();
                schedule.Refetch();
                Assert.Equal(expected, Days(schedule));
                // Opened again, switched to monthly and back and cancelled: the series is as it was.
                ScheduleAppointment series = schedule.GetAppointmentsFromRange(new DateRange(new DateTime(2032, 1, 5), new DateTime(2032, 1, 6))).Single().MasterAppointment;
                using (RecurrenceForm recurrence = new RecurrenceForm(series))
                {
                    recurrence.Show();
                    Field<RadioButton>(recurrence, "monthlyRadBtn").Checked = true;
                    Field<RadioButton>(recurrence, "weeklyRadBtn").Checked = true;
                    Assert.Equal("2", Field<TextBox>(recurrence, "weeklyIntervalTxtBox").Text);
                    Assert.True(Field<CheckBox>(recurrence, "wednesdayChkBox").Checked);
                }
                Assert.Equal(expected, Days(schedule));
                Assert.Contains("2 εβδομάδες", Global.GetRecurrenceInfoText(series.RecurrencePattern));
            }
        }

        [Fact]
        public void DeletingOneOccurrenceKeepsTheSeries()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = WeeklyEvent(form);
                ScheduleAppointment occurrence = schedule.GetAppointmentsFromRange(new DateRange(new DateTime(2032, 1, 7), new DateTime(2032, 1, 8))).Single();
                using (CalendarEventForm eventForm = new CalendarEventForm(schedule, occurrence))
                {
                    eventForm.Show();
                    Answer<DeleteRecurrenceForm>(() => Call(eventForm, "DeleteCalendarEvent"), dialog => Field<Button>(dialog, "okBtn").PerformClick());
                    Assert.Equal(DialogResult.No, eventForm.DialogResult);
                }

                DataSystem.GetAllData();
                schedule.Refetch();
                Assert.Equal(new[] { new DateTime(2032, 1, 5), new DateTime(2032, 1, 19), new DateTime(2032, 1, 21) }, Days(schedule));
            }
        }

        [Fact]
        public void SearchFindsEventsBySubjectAndByEmployee()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = Field<Schedule>(form, "schedule");
                int first = AddEmployee("Λογιστήριο");
                int second = AddEmployee("Πωλήσεις");
                SaveNewEvent(schedule, first, "Ισολογισμός", new DateTime(2032, 1, 5, 10, 0, 0));
                SaveNewEvent(schedule, second, "Παρουσίαση", new DateTime(2032, 1, 6, 10, 0, 0));
                Janus.Windows.GridEX.GridEX grid = Field<Janus.Windows.GridEX.GridEX>(form, "calendarEventsGrid");

                Field<TextBox>(form, "calendarSubjectTxtBox").Text = "σολογ";
                Call(form, "SearchCalendarEvents");
                Assert.Equal(new object[] { "Ισολογισμός" }, grid.GetRows().Select(r => r.Cells["Subject"].Value));

                Call(form, "ClearCalendarSearch");
                Assert.Null(grid.DataSource);
                Field<Janus.Windows.EditControls.UIComboBox>(form, "employeeCmbBox").SelectedValue = second;
                Call(form, "SearchCalendarEvents");
                Assert.Equal(new object[] { "Παρουσίαση" }, grid.GetRows().Select(r => r.Cells["Subject"].Value));
            }
        }

        [Fact]
        public void DueReminderFiresAndComesBackAfterASave()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = Field<Schedule>(form, "schedule");
                SaveNewEvent(schedule, AddEmployee("Λογιστήριο"), "Τηλεφώνημα", DateTime.Now.AddMinutes(-5), true);
                try
                {
                    schedule.CheckReminders();
                    ListView list = Field<ListView>(Global.ReminderForm, "remindersListView");
                    Assert.Equal("Τηλεφώνημα", list.Items.Cast<ListViewItem>().Single().Text);

                    Global.ClearReminders();
                    schedule.CheckReminders();
                    Assert.Single(list.Items);
                }
                finally
                {
                    Global.CloseReminderForm();
                }
            }
        }

        [Fact]
        public void TwoPastesOfOneCopyAddTwoEvents()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = Field<Schedule>(form, "schedule");
                int owner = AddEmployee("Λογιστήριο");
                Call(form, "SetDepartmentsTabs");
                SaveNewEvent(schedule, owner, "Σύσκεψη", new DateTime(2032, 1, 5, 10, 0, 0)).Selected = true;
                Call(form, "CopyCalendarEvent");
                schedule.Date = new DateTime(2032, 1, 6);
                Call(form, "PasteCalendarEvent");
                schedule.Date = new DateTime(2032, 1, 7);
                Call(form, "PasteCalendarEvent");

                DataSystem.GetAllData();
                Assert.Equal(new[] { 5, 6, 7 }, DataSystem.DataSet.CalendarEvents.Where(e => e.Subject == "Σύσκεψη").Select(e => e.StartDate.Day).OrderBy(d => d));
            }
        }

        [Fact]
        public void DeleteCommandsAreOnAgainAfterADelete()
        {
            using (new TestDatabase())
            using (MainForm form = ShowCalendar())
            {
                Schedule schedule = Field<Schedule>(form, "schedule");
                int owner = AddEmployee("Λογιστήριο");
                SaveNewEvent(schedule, owner, "Σύσκεψη", new DateTime(2032, 1, 5, 10, 0, 0)).Selected = true;
                ScheduleAppointment other = SaveNewEvent(schedule, owner, "Τηλεφώνημα", new DateTime(2032, 1, 5, 12, 0, 0));
                Assert.Single(Dialogs.Answer(() => Call(form, "DeleteCalendarEvents"), "Yes"));

                other.Selected = true;
                Assert.NotEqual(Janus.Windows.UI.InheritableBoolean.False, Field<Janus.Windows.UI.CommandBars.UICommand>(form, "deleteDataCmd").Enabled);
            }
        }
    }
}
