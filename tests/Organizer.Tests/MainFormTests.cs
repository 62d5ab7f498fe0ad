using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Organizer.Properties;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// The start as a user meets it: the main window on the stored database, and the first run's
    /// choice of the database folder.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheFourWorkspacesAndFillsTheStatusBar()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // the trial check of Load opens the About form: it is closed as the user would
            System.Windows.Forms.Timer aboutCloser = new System.Windows.Forms.Timer { Interval = 100 };
            aboutCloser.Tick += delegate
            {
                foreach (AboutForm about in Application.OpenForms.OfType<AboutForm>().ToList())
                    about.Close();
            };
            using (new TestDatabase(true))
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
                MainForm form = NewMainForm();
                aboutCloser.Start();
                try
                {
                    Assert.Empty(Dialogs.Answer(() => form.Show()));
                    Assert.True(form.Visible);

                    string[] workspaces = { "contacts", "calendar", "notes", "departmentsEmployees" };
                    foreach (string workspace in workspaces)
                    {
                        Field<UIPanel>(form, workspace + "NavigationPanel").Activate();
                        foreach (string other in workspaces)
                            Assert.Equal(other != workspace, Field<UIPanelBase>(form, other + "Panel").Closed);
                        Assert.Equal(workspace != "calendar", Field<ButtonCommand>(form, "exportToExcelCommand").Enabled);
                    }

                    Field<UIPanel>(form, "contactsNavigationPanel").Activate();
                    UIStatusBar statusBar = Field<UIStatusBar>(form, "statusBar");
                    for (int wait = 0; wait < 30 && statusBar.Panels["Clock"].Text == ""; wait++)
                    {
                        Thread.Sleep(100);
                        Application.DoEvents();
                    }
                    Assert.NotEmpty(statusBar.Panels["InputLanguage"].Text);
                    Assert.Equal("0 " + Resources.RecordsText.ToLower(), statusBar.Panels["Info"].Text);
                    Assert.Contains(DateTime.Now.ToLongDateString(), statusBar.Panels["Clock"].Text);
                }
                finally
                {
                    aboutCloser.Dispose();
                    form.Close();
                    form.Dispose();
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        [Fact]
        public void SplashClosedRightAfterItIsShownCloses()
        {
            Global.ShowSplash();
            Global.CloseSplash();
            Thread splashThread = (Thread)typeof(Global).GetField("splashThread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.True(splashThread.Join(10000));
        }

        [Fact]
        public void DatabaseFolderIsRefusedWhenEmptyMissingOrNotADatabaseAndGetsANewDatabaseWhereNone()
        {
            using (TestDatabase database = new TestDatabase(true))
            using (ChangeDatabaseForm form = new ChangeDatabaseForm(true))
            {
                MethodInfo ok = typeof(ChangeDatabaseForm).GetMethod("okBtn_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                TextBox folder = Field<TextBox>(form, "folderTxtBox");
                string notADatabase = Path.Combine(database.Folder, "other");
                Directory.CreateDirectory(notADatabase);
                File.WriteAllText(Path.Combine(notADatabase, Resources.DatabaseFileName), "not a database");

                var refusals = new[] { Tuple.Create("", Resources.FolderNotExistsMessage),
                    Tuple.Create(Path.Combine(database.Folder, "missing"), Resources.FolderNotExistsMessage),
                    Tuple.Create(notADatabase, Resources.InvalidDatabaseVersionMessage) };
                foreach (var refusal in refusals)
                {
                    folder.Text = refusal.Item1;
                    Assert.Equal(new[] { refusal.Item2 }, Dialogs.Answer(() => ok.Invoke(form, new object[] { null, EventArgs.Empty })));
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Assert.Equal(database.Folder, Global.DatabaseFilePath);
                }
                Assert.Contains(database.DatabaseFile, DataSystem.Connection.ConnectionString);

                folder.Text = Path.Combine(database.Folder, "new");
                Directory.CreateDirectory(folder.Text);
                Assert.Single(Dialogs.Answer(() => ok.Invoke(form, new object[] { null, EventArgs.Empty }), "Yes"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.DatabaseFileNameChanged);
                Assert.Equal(folder.Text + @"\", Global.DatabaseFilePath);
                Assert.Equal(Resources.VersionString, DataSystem.LoadDatabaseVersion());
            }
        }
    }
}
