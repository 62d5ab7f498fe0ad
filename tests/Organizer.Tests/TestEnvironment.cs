using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Organizer.Tests
{
    /// <summary>
    /// A fresh database for a test: a copy of the program's empty database (NewOrganizer.mdb) in a
    /// temporary folder, with DataSystem pointed at it and its data loaded. Dispose removes the
    /// folder and gives back the machine's stored database location, if the test replaced it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        static readonly string storedLocationFile = Global.DataPath + "DatabaseFilePath.txt";
        readonly string savedLocation;
        readonly bool locationStored;

        public TestDatabase(bool storeLocation = false)
        {
            Folder = Path.Combine(Path.GetTempPath(), "OrganizerTest" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Folder);
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "New" + Properties.Resources.DatabaseFileName, DatabaseFile);
            // the shared connection is pointed at the copy, and handed again to every table adapter
            var connection = DataSystem.Connection;
            connection.ConnectionString = "Data Source=\"" + DatabaseFile + "\"";
            DataSystem.Connection = connection;
            DataSystem.DataSet.EnforceConstraints = true;
            DataSystem.GetAllData();
            // what an earlier test left for the main window's idle time to do is dropped
            Global.NeedsRefresh = Global.NeedsUpdate = Global.NeedsUIRefresh = false;

            locationStored = storeLocation;
            if (storeLocation)
            {
                Directory.CreateDirectory(Global.DataPath);
                savedLocation = File.Exists(storedLocationFile) ? File.ReadAllText(storedLocationFile) : null;
                Global.DatabaseFilePath = Folder;
            }
        }

        /// <summary>The folder of the database, with its trailing separator.</summary>
        public string Folder { get; private set; }

        /// <summary>The database file.</summary>
        public string DatabaseFile
        {
            get { return Folder + Properties.Resources.DatabaseFileName; }
        }

        public void Dispose()
        {
            Reach.DisposeMainForms();
            if (locationStored)
            {
                if (savedLocation == null)
                    File.Delete(storedLocationFile);
                else
                    File.WriteAllText(storedLocationFile, savedLocation);
            }
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Reaches the program's private members as the program's own code does, and makes the rows
    /// and main windows the tests start from.
    /// </summary>
    public static class Reach
    {
        static readonly List<MainForm> mainForms = new List<MainForm>();

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// A main window, as Main makes it; the test's TestDatabase disposes it with its handler of
        /// Application.Idle (a static event that would otherwise keep it at work in later tests).
        /// </summary>
        public static MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            mainForms.Add(form);
            return form;
        }

        internal static void DisposeMainForms()
        {
            MethodInfo idle = typeof(MainForm).GetMethod("Application_Idle", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (MainForm form in mainForms)
            {
                Application.Idle -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, idle);
                form.Dispose();
            }
            mainForms.Clear();
        }

        /// <summary>A department with an employee who has a calendar, saved; returns the EmployeeID.</summary>
        public static int AddEmployee(string name)
        {
            OrganizerDataSet.DepartmentsRow department = DataSystem.DataSet.Departments.NewDepartmentsRow();
            department.Name = name;
            DataSystem.DataSet.Departments.AddDepartmentsRow(department);
            DataSystem.Update();
            OrganizerDataSet.EmployeesRow employee = DataSystem.DataSet.Employees.NewEmployeesRow();
            employee.DepartmentID = department.DepartmentID;
            employee.LastName = name;
            employee.HasCalendar = true;
            DataSystem.DataSet.Employees.AddEmployeesRow(employee);
            DataSystem.Update();
            return employee.EmployeeID;
        }

        /// <summary>A new contact in the data set, not saved yet.</summary>
        public static OrganizerDataSet.ContactsRow AddContact(string lastName, string firstName = "")
        {
            OrganizerDataSet.ContactsRow contact = DataSystem.DataSet.Contacts.NewContactsRow();
            contact.LastName = lastName;
            contact.FirstName = firstName;
            DataSystem.DataSet.Contacts.AddContactsRow(contact);
            return contact;
        }
    }

    /// <summary>
    /// Answers the modal message boxes a piece of the program shows, as a user would, and keeps
    /// their texts.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs the action; each message box that opens meanwhile is answered with the next of the
        /// given buttons' texts (the last one repeats; OK when none is given). Returns the texts shown.
        /// </summary>
        public static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> shown = new List<string>();
            int next = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || form.GetType().Name != "MessageBoxForm")
                        continue;
                    // Mono's message box draws its text itself and keeps it in a field
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(text == null ? form.Text : (string)text.GetValue(form));
                    string wanted = buttons.Length == 0 ? null : buttons[Math.Min(next++, buttons.Length - 1)];
                    Button button = Reach.AllControls(form).OfType<Button>().FirstOrDefault(b => wanted == null || b.Text == wanted)
                        ?? Reach.AllControls(form).OfType<Button>().First();
                    button.PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    }
}
