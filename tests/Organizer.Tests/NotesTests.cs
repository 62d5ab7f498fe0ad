using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// Notes and the departments they concern: NoteForm's save, the department notes beside the
    /// calendar (delete with DeleteNoteForm, drop of a note onto the calendar).
    /// </summary>
    public class NotesTests
    {
        /// <summary>Two departments, each with an employee who has a calendar; returns their IDs.</summary>
        static int[] AddDepartments()
        {
            AddEmployee("Λογιστήριο");
            AddEmployee("Πωλήσεις");
            return DataSystem.DataSet.Departments.Select(d => d.DepartmentID).ToArray();
        }

        /// <summary>A new note saved from NoteForm with the given departments ticked; returns its ID.</summary>
        static int SaveNewNote(string text, params int[] departments)
        {
            using (NoteForm form = new NoteForm(null))
            {
                form.Show();
                Field<TextBox>(form, "noteTextBox").Text = text;
                foreach (int id in departments)
                    Field<TreeView>(form, "departmentsTreeView").Nodes[id.ToString()].Checked = true;
                Assert.Empty(Dialogs.Answer(() => Call(form, "SaveAndClose")));
            }
            return DataSystem.DataSet.Notes.Single(n => n.Note == text).NoteID;
        }

        /// <summary>Deletes the current department note from the grid, answering DeleteNoteForm.</summary>
        static void DeleteDepartmentNote(MainForm form, bool completeDelete)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (DeleteNoteForm dialog in Application.OpenForms.OfType<DeleteNoteForm>().ToList())
                {
                    Field<RadioButton>(dialog, completeDelete ? "completeDeleteRad" : "departmentOnlyRad").Checked = true;
                    Field<Button>(dialog, "okBtn").PerformClick();
                }
            };
            timer.Start();
            Janus.Windows.GridEX.GridEX grid = Field<Janus.Windows.GridEX.GridEX>(form, "departmentNotesGrid");
            grid.MoveFirst();
            Assert.Empty(Dialogs.Answer(grid.Delete));
            timer.Dispose();
        }

        static MainForm ShowCalendar(int departmentID)
        {
            MainForm form = NewMainForm();
            Assert.Empty(Dialogs.Answer(() => Call(form, "RefreshData")));
            Janus.Windows.UI.Tab.UITab tabs = Field<Janus.Windows.UI.Tab.UITab>(form, "departmentsTab");
            tabs.SelectedTab = tabs.TabPages[departmentID.ToString()];
            Call(form, "SetDepartmentNotes", departmentID);
            return form;
        }

        [Fact]
        public void NewNoteWithTwoDepartmentsSavesItsConcernsAndReloadsThem()
        {
            using (new TestDatabase())
            {
                int[] departments = AddDepartments();
                SaveNewNote("Προθεσμία", departments[0]);
                int noteID = SaveNewNote("Συνάντηση", departments);

                DataSystem.GetAllData();
                Assert.Equal(new[] { "Προθεσμία", "Συνάντηση" }, DataSystem.DataSet.Notes.Select(n => n.Note));
                Assert.Equal(departments, DataSystem.DataSet.Concerns.Where(c => c.NoteID == noteID).Select(c => c.DepartmentID).OrderBy(d => d));
                using (NoteForm form = new NoteForm(noteID))
                {
                    Assert.All(Field<TreeView>(form, "departmentsTreeView").Nodes.Cast<TreeNode>(), node => Assert.True(node.Checked));

                    // its page setup opens on the stored printer, and is closed
                    MainForm.InitPageSettings();
                    Assert.True(Properties.Settings.Default.NotePageSettings.PrinterSettings.IsValid);
                    object result = null;
                    using (Timer timer = new Timer { Interval = 50 })
                    {
                        timer.Tick += delegate { foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) dialog.Close(); };
                        timer.Start();
                        result = Call(form, "PageSetup");
                    }
                    Assert.Equal(DialogResult.Cancel, result);
                }
            }
        }

        [Fact]
        public void DepartmentNoteDeletesFromOneDepartmentThenCompletely()
        {
            using (new TestDatabase())
            {
                int[] departments = AddDepartments();
                int noteID = SaveNewNote("Απογραφή", departments);

                using (MainForm form = ShowCalendar(departments[0]))
                    DeleteDepartmentNote(form, false);
                DataSystem.GetAllData();
                Assert.NotNull(DataSystem.DataSet.Notes.FindByNoteID(noteID));
                Assert.Equal(new[] { departments[1] }, DataSystem.DataSet.Concerns.Select(c => c.DepartmentID));

                using (MainForm form = ShowCalendar(departments[1]))
                    DeleteDepartmentNote(form, true);
                DataSystem.GetAllData();
                Assert.Empty(DataSystem.DataSet.Notes);
                Assert.Empty(DataSystem.DataSet.Concerns);
            }
        }

        [Fact]
        public void DroppedNoteBecomesAnEventAndLeavesTheDepartment()
        {
            using (new TestDatabase())
            {
                int[] departments = AddDepartments();
                int noteID = SaveNewNote("Τηλεφώνημα", departments);

                using (MainForm form = ShowCalendar(departments[0]))
                {
                    DataObject data = new DataObject(new[] { "ImportantNotes", noteID.ToString(), "Τηλεφώνημα" });
                    Assert.Empty(Dialogs.Answer(() => Call(form, "schedule_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move))));
                }
                DataSystem.GetAllData();
                OrganizerDataSet.CalendarEventsRow calendarEvent = DataSystem.DataSet.CalendarEvents.Single();
                Assert.Equal("Τηλεφώνημα", calendarEvent.Subject);
                Assert.Equal(DataSystem.DataSet.Employees.Single(e => e.DepartmentID == departments[0]).EmployeeID, calendarEvent.EmployeeID);
                Assert.Equal(new[] { departments[1] }, DataSystem.DataSet.Concerns.Select(c => c.DepartmentID));
            }
        }
    }
}
