using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// The tools of MainForm: the settings dialog's event categories, backup and restore, new and
    /// change database.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// Runs a MainForm command whose modal form T is answered once by the action, while message
        /// boxes are answered Yes; returns the messages shown.
        /// </summary>
        static string[] Run<T>(MainForm main, string command, Action<T> answer) where T : Form
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                bool answered = false;
                timer.Tick += delegate
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form != null && !answered)
                    {
                        answered = true;
                        answer(form);
                    }
                };
                timer.Start();
                return Dialogs.Answer(() => typeof(MainForm).GetMethod(command, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, command == "ShowChangeDatabaseForm" ? new object[] { false } : null), "Yes").ToArray();
            }
        }

        static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void CategoryChangedInSettingsColoursEventsAfterOkAndIsRolledBackByCancel()
        {
            using (new TestDatabase())
            using (MainForm main = NewMainForm())
            {
                Schedule schedule = Field<Schedule>(main, "schedule");
                // the default category 1 formats the events without a category (a null value)
                Func<ScheduleFormatCondition> defaultCategory = () => schedule.FormatConditions.Single(c => c.Value == null);

                Assert.Empty(Run<SettingsForm>(main, "ShowSettingsForm", f => { Field<CheckBox>(f, "boldChkBox").Checked = true; Click(f, "okBtn"); }));
                Assert.Equal(TriState.True, defaultCategory().FormatStyle.FontBold);
                DataSystem.GetAllData();
                Assert.True(DataSystem.DataSet.CalendarEventCategories.FindByCalendarEventCategoryID(1).FontBold);

                Run<SettingsForm>(main, "ShowSettingsForm", f => { Field<CheckBox>(f, "italicChkBox").Checked = true; Click(f, "cancelBtn"); });
                Assert.False(DataSystem.DataSet.CalendarEventCategories.FindByCalendarEventCategoryID(1).FontItalic);
                Assert.Null(DataSystem.DataSet.CalendarEventCategories.GetChanges());
                Assert.Equal(TriState.False, defaultCategory().FormatStyle.FontItalic);
            }
        }

        [Fact]
        public void RestoreOfBackupBringsBackDeletedContact()
        {
            using (TestDatabase database = new TestDatabase(true))
            using (MainForm main = NewMainForm())
            {
                OrganizerDataSet.ContactsRow contact = AddContact("Παπαδόπουλος");
                DataSystem.Update();
                int contactID = contact.ContactID;
                string backupFolder = database.Folder + "Backup";
                Directory.CreateDirectory(backupFolder);
                Action<BackupForm> backup = f => { Field<TextBox>(f, "backupFolderTxtBox").Text = backupFolder; Click(f, "backupBtn"); f.Close(); };

                Run(main, "ShowBackupForm", backup);
                Assert.True(File.Exists(Path.Combine(backupFolder, Properties.Resources.DatabaseFileName)));
                Assert.Contains(Properties.Resources.BackupFileConflictMessage, Run(main, "ShowBackupForm", backup));

                DataSystem.DataSet.Contacts.FindByContactID(contactID).Delete();
                DataSystem.Update();
                Assert.Contains(Properties.Resources.FileNotExistsMessage, Run<BackupForm>(main, "ShowBackupForm",
                    f => { Field<TextBox>(f, "restoreFileTxtBox").Text = backupFolder + "/None.mdb"; Click(f, "restoreBtn"); f.Close(); }));
                Run<BackupForm>(main, "ShowBackupForm", f =>
                {
                    Field<TextBox>(f, "restoreFileTxtBox").Text = Path.Combine(backupFolder, Properties.Resources.DatabaseFileName);
                    Click(f, "restoreBtn");
                    f.Close();
                });

                Assert.Equal("Παπαδόπουλος", DataSystem.DataSet.Contacts.FindByContactID(contactID).LastName);
            }
        }

        [Fact]
        public void BackupToEmptyFolderIsRefusedAndCopiesNothing()
        {
            using (new TestDatabase(true))
            using (MainForm main = NewMainForm())
            {
                string rootFile = Path.GetPathRoot(Path.GetTempPath()) + Properties.Resources.DatabaseFileName;

                Assert.Equal(new[] { Properties.Resources.FolderNotExistsMessage }, Run<BackupForm>(main, "ShowBackupForm",
                    f => { Field<TextBox>(f, "backupFolderTxtBox").Text = ""; Click(f, "backupBtn"); f.Close(); }));
                Assert.False(File.Exists(rootFile));
            }
        }

        [Fact]
        public void NewDatabaseStartsEmptyAndOldKeepsItsData()
        {
            using (TestDatabase database = new TestDatabase(true))
            using (MainForm main = NewMainForm())
            {
                AddContact("Παπαδόπουλος");
                DataSystem.Update();
                string newFolder = database.Folder + "New";
                Directory.CreateDirectory(newFolder);
                Func<string, Action<ChangeDatabaseForm>> choose = folder => f => { Field<TextBox>(f, "folderTxtBox").Text = folder; Click(f, "okBtn"); };

                Run(main, "ShowChangeDatabaseForm", choose(newFolder));
                Assert.Equal(newFolder + @"\", Global.DatabaseFilePath);
                Assert.Empty(DataSystem.DataSet.Contacts);

                Run(main, "ShowChangeDatabaseForm", choose(database.Folder));
                Assert.Equal("Παπαδόπουλος", DataSystem.DataSet.Contacts.Single().LastName);
            }
        }
    }
}
