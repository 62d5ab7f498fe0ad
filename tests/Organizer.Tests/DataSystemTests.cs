using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Organizer.Properties;
using Xunit;

namespace Organizer.Tests
{
    /// <summary>
    /// DataSystem on a fresh database made from the schema: one save of related new rows, the
    /// cascades, the existence checks, the reductive window and a concurrency failure.
    /// </summary>
    public class DataSystemTests
    {
        static OrganizerDataSet Data
        {
            get { return DataSystem.DataSet; }
        }

        static DataRow Add(DataTable table, params object[] namesAndValues)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                row[(string)namesAndValues[i]] = namesAndValues[i + 1];
            table.Rows.Add(row);
            return row;
        }

        /// <summary>Adds a department, an employee in it, a note concerning it and an event of the employee.</summary>
        static void AddDepartmentSet(DateTime eventStart)
        {
            DataRow department = Add(Data.Departments, "Name", "Λογιστήριο");
            DataRow employee = Add(Data.Employees, "DepartmentID", department["DepartmentID"], "FirstName", "Γιώργος",
                "LastName", "Παπαδόπουλος", "FatherName", "Νίκος", "HasCalendar", true);
            DataRow note = Add(Data.Notes, "Note", "Απογραφή", "CreationDate", eventStart);
            Add(Data.Concerns, "DepartmentID", department["DepartmentID"], "NoteID", note["NoteID"]);
            Add(Data.CalendarEvents, "EmployeeID", employee["EmployeeID"], "CalendarEventCategoryID", 1,
                "StartDate", eventStart, "EndDate", eventStart.AddHours(1), "Subject", "Σύσκεψη");
        }

        [Fact]
        public void OneUpdateSavesRelatedNewRowsAndReloadLinksThem()
        {
            using (new TestDatabase())
            {
                AddDepartmentSet(DateTime.Today);
                Assert.True(DataSystem.Update());
                DataSystem.GetAllData();

                var department = Data.Departments.Single();
                var employee = Data.Employees.Single();
                var note = Data.Notes.Single();
                var concern = Data.Concerns.Single();
                var calendarEvent = Data.CalendarEvents.Single();
                Assert.True(department.DepartmentID > 0 && employee.EmployeeID > 0 && note.NoteID > 0 && calendarEvent.CalendarEventID > 0);
                Assert.Equal(department.DepartmentID, employee["DepartmentID"]);
                Assert.Equal(new object[] { department.DepartmentID, note.NoteID }, new[] { concern["DepartmentID"], concern["NoteID"] });
                Assert.Equal(employee.EmployeeID, calendarEvent["EmployeeID"]);
                Assert.Equal("Σύσκεψη", calendarEvent["Subject"]);
            }
        }

        [Fact]
        public void DeletingDepartmentRemovesItsEmployeesAndConcerns()
        {
            using (new TestDatabase())
            {
                AddDepartmentSet(DateTime.Today);
                DataSystem.Update();
                Data.Departments.Single().Delete();
                DataSystem.Update();
                DataSystem.GetAllData();

                Assert.Empty(Data.Departments);
                Assert.Empty(Data.Employees);
                Assert.Empty(Data.Concerns);
                Assert.Empty(Data.CalendarEvents);
                Assert.Single(Data.Notes);
            }
        }

        [Fact]
        public void ChildRowsChangedBesideTheDeleteOfAnotherParentAreSaved()
        {
            using (new TestDatabase())
            {
                AddDepartmentSet(DateTime.Today);
                AddDepartmentSet(DateTime.Today);
                DataRow category = Add(Data.CalendarEventCategories, "CategoryName", "Ταξίδι");
                DataRow contact = Add(Data.Contacts, "LastName", "Ιωάννου");
                var events = Data.CalendarEvents.ToArray();
                DataRow third = Add(Data.CalendarEvents, "EmployeeID", events[0]["EmployeeID"], "CalendarEventCategoryID", category["CalendarEventCategoryID"],
                    "StartDate", DateTime.Today, "EndDate", DateTime.Today.AddHours(1), "Subject", "Ταξίδι");
                foreach (var calendarEvent in events)
                    Add(Data.Participations, "CalendarEventID", calendarEvent["CalendarEventID"], "ContactID", contact["ContactID"]);
                DataSystem.Update();
                int[] eventIDs = { events[0].CalendarEventID, events[1].CalendarEventID, (int)third["CalendarEventID"] };
                Func<int, OrganizerDataSet.CalendarEventsRow> find = id => Data.CalendarEvents.SingleOrDefault(e => e.CalendarEventID == id);

                // a participation of one event and another event
                Data.Participations.First(p => (int)p["CalendarEventID"] == eventIDs[0]).Delete();
                find(eventIDs[1]).Delete();
                DataSystem.Update();
                DataSystem.GetAllData();
                Assert.Empty(Data.Participations);

                // an edited event and a category of another event
                find(eventIDs[0]).Subject = "Απογραφή";
                Data.CalendarEventCategories.Single(c => c.CategoryName == "Ταξίδι").Delete();
                DataSystem.Update();
                DataSystem.GetAllData();
                Assert.Equal("Απογραφή", find(eventIDs[0]).Subject);
                Assert.True(find(eventIDs[2]).IsCalendarEventCategoryIDNull());

                // an event of one employee and the other employee; an employee and a concern of one
                // department and the other department
                int employeeID = (int)find(eventIDs[0])["EmployeeID"];
                find(eventIDs[2]).Delete();
                Data.Employees.Single(e => e.EmployeeID != employeeID).Delete();
                DataSystem.Update();
                DataSystem.GetAllData();
                Assert.Equal(new[] { eventIDs[0] }, Data.CalendarEvents.Select(e => e.CalendarEventID));
                int departmentID = (int)Data.Employees.Single()["DepartmentID"];
                Data.Employees.Single().Delete();
                Data.Concerns.Single(c => (int)c["DepartmentID"] == departmentID).Delete();
                Data.Departments.Single(d => d.DepartmentID != departmentID).Delete();
                DataSystem.Update();
                DataSystem.GetAllData();
                Assert.Equal(departmentID, Data.Departments.Single().DepartmentID);
                Assert.Empty(Data.Employees);
                Assert.Empty(Data.Concerns);
            }
        }

        [Fact]
        public void ExistenceChecksFindSavedRowsOnly()
        {
            using (new TestDatabase())
            {
                AddDepartmentSet(DateTime.Today);
                Add(Data.Contacts, "FirstName", "Μαρία", "MiddleName", "Ελένη", "LastName", "Ιωάννου");
                DataSystem.Update();
                int departmentID = Data.Departments.Single().DepartmentID, noteID = Data.Notes.Single().NoteID;

                Assert.True(DataSystem.Contacts.CheckContactExistenceByLastFirstMiddleName("Μαρία", "Ιωάννου", "Ελένη"));
                Assert.False(DataSystem.Contacts.CheckContactExistenceByLastFirstMiddleName("Μαρία", "Ιωάννου", "Άννα"));
                Assert.True(DataSystem.Contacts.CheckContactExistenceByLastFirstName("Μαρία", "Ιωάννου"));
                Assert.True(DataSystem.Contacts.CheckContactExistenceByLastName("Ιωάννου"));
                Assert.False(DataSystem.Contacts.CheckContactExistenceByLastFirstName("Μαρία", "Παπαδόπουλος"));
                Assert.True(DataSystem.Employees.CheckEmployeeExistence("Γιώργος", "Παπαδόπουλος", "Νίκος"));
                Assert.False(DataSystem.Employees.CheckEmployeeExistence("Γιώργος", "Παπαδόπουλος", "Κώστας"));
                Assert.True(DataSystem.Employees.CheckEmployeeExistence("Γιώργος", "Παπαδόπουλος", ""));
                Assert.False(DataSystem.Employees.CheckEmployeeExistence("Γιώργος", "Ιωάννου", ""));
                Assert.True(DataSystem.Departments.CheckDepartmentExistence("Λογιστήριο"));
                Assert.False(DataSystem.Departments.CheckDepartmentExistence("Πωλήσεις"));
                Assert.True(DataSystem.Concerns.CheckDepartmentNoteExistence(departmentID, noteID));
                Assert.False(DataSystem.Concerns.CheckDepartmentNoteExistence(departmentID, noteID + 1));
            }
        }

        [Fact]
        public void ReductiveDataLoadsOnlyTheEventsAndParticipationsOfTheWindow()
        {
            bool enabled = Settings.Default.ReductiveDataEnabled;
            int min = Settings.Default.MinCalendarEventsDateFragment, max = Settings.Default.MaxCalendarEventsDateFragment;
            DateTime scheduleDate = Global.CurrentScheduleDate;
            try
            {
                using (new TestDatabase())
                {
                    AddDepartmentSet(new DateTime(2020, 5, 14));
                    DataRow employee = Data.Employees.Single();
                    foreach (DateTime start in new[] { new DateTime(2020, 5, 16), new DateTime(2020, 7, 14), new DateTime(2020, 7, 16) })
                        Add(Data.CalendarEvents, "EmployeeID", employee["EmployeeID"], "StartDate", start, "EndDate", start.AddHours(1), "Subject", start.Month + "/" + start.Day);
                    foreach (DataRow calendarEvent in Data.CalendarEvents.Rows)
                        Add(Data.Participations, "CalendarEventID", calendarEvent["CalendarEventID"], "EmployeeID", employee["EmployeeID"]);
                    DataSystem.Update();

                    Settings.Default.ReductiveDataEnabled = true;
                    Settings.Default.MinCalendarEventsDateFragment = 1;
                    Settings.Default.MaxCalendarEventsDateFragment = 1;
                    Global.CurrentScheduleDate = new DateTime(2020, 6, 15);
                    DataSystem.GetAllData();

                    Assert.Equal(new[] { "5/16", "7/14" }, Data.CalendarEvents.Select(e => (string)e["Subject"]).OrderBy(s => s));
                    Assert.Equal(2, Data.Participations.Count);
                }
            }
            finally
            {
                Settings.Default.ReductiveDataEnabled = enabled;
                Settings.Default.MinCalendarEventsDateFragment = min;
                Settings.Default.MaxCalendarEventsDateFragment = max;
                Global.CurrentScheduleDate = scheduleDate;
            }
        }

        [Fact]
        public void RowChangedBehindTheDataSetRollsBackTheSave()
        {
            using (new TestDatabase())
            {
                AddDepartmentSet(DateTime.Today);
                DataSystem.Update();
                var other = (DbConnection)Activator.CreateInstance(DataSystem.Connection.GetType(), DataSystem.ConnectionString);
                using (other)
                {
                    other.Open();
                    var command = other.CreateCommand();
                    command.CommandText = "UPDATE Departments SET Name = 'Πωλήσεις'";
                    Assert.Equal(1, command.ExecuteNonQuery());
                }

                Add(Data.Contacts, "LastName", "Ιωάννου");
                Data.Departments.Single().Name = "Ταμείο";
                Assert.Equal(Resources.DatabaseConcurrencyExceptionMessage, Assert.Throws<CaughtedException>(() => DataSystem.Update()).Message);
                DataSystem.GetAllData();

                Assert.Empty(Data.Contacts);
                Assert.Equal("Πωλήσεις", Data.Departments.Single().Name);
            }
        }

        [Fact]
        public void SavingWhileAnotherHoldsTheDatabaseReportsItInUse()
        {
            using (new TestDatabase())
            {
                var other = (DbConnection)Activator.CreateInstance(DataSystem.Connection.GetType(), DataSystem.ConnectionString);
                using (other)
                {
                    other.Open();
                    var command = other.CreateCommand();
                    command.CommandText = "BEGIN IMMEDIATE";
                    command.ExecuteNonQuery();
                    Add(Data.Departments, "Name", "Λογιστήριο");
                    Exception error = null;
                    Assert.Single(Dialogs.Answer(() => error = Record.Exception(() => DataSystem.Update())));
                    Assert.Equal(Resources.DatabaseInUseExceptionMessage, Assert.IsType<CaughtedException>(error).Message);
                }
                DataSystem.GetAllData();
                Assert.Empty(Data.Departments);
            }
        }
    }
}
