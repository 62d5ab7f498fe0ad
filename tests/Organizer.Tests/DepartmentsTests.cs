using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Janus.Windows.UI.Tab;
using Organizer.Properties;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// Departments and employees saved and deleted through DepartmentForm and EmployeeForm, and the
    /// department tabs of the calendar that follow them.
    /// </summary>
    public class DepartmentsTests
    {
        /// <summary>Gives a bound control a value and leaves it, as a user does.</summary>
        static void Enter(Control control, object value)
        {
            Binding binding = control.DataBindings[0];
            control.GetType().GetProperty(binding.PropertyName).SetValue(control, value);
            binding.WriteValue();
        }

        /// <summary>Saves a new department from DepartmentForm; returns how the form closed.</summary>
        static DialogResult SaveNewDepartment(string name)
        {
            DepartmentForm form = new DepartmentForm(null);
            form.Show();
            Enter(Field<Control>(form, "nameTextBox"), name);
            Call(form, "SaveAndClose");
            if (!form.IsDisposed)
                form.Close();
            return form.DialogResult;
        }

        static int DepartmentID(string name)
        {
            return DataSystem.DataSet.Departments.Single(d => d.Name == name).DepartmentID;
        }

        [Fact]
        public void NewDepartmentIsSavedAndFound()
        {
            using (new TestDatabase())
            {
                DialogResult result = DialogResult.None;
                Assert.Empty(Dialogs.Answer(() => result = SaveNewDepartment("Λογιστήριο")));
                Assert.Equal(DialogResult.OK, result);
                Assert.True(DataSystem.Departments.CheckDepartmentExistence("Λογιστήριο"));
            }
        }

        [Fact]
        public void DuplicateDepartmentNameIsRefused()
        {
            using (new TestDatabase())
            {
                SaveNewDepartment("Λογιστήριο");
                DialogResult result = DialogResult.None;
                List<string> shown = Dialogs.Answer(() => result = SaveNewDepartment("Λογιστήριο"));

                Assert.NotEqual(DialogResult.OK, result);
                Assert.Contains(Resources.DepartmentExistsMessage, shown);
                Assert.Single(DataSystem.DataSet.Departments);
            }
        }

        [Fact]
        public void EmployeeWithCalendarBecomesOwnerUnderItsDepartmentTab()
        {
            using (new TestDatabase())
            {
                SaveNewDepartment("Λογιστήριο");
                SaveNewDepartment("Πωλήσεις");
                int sales = DepartmentID("Πωλήσεις");
                OrganizerDataSet.EmployeesRow existing = DataSystem.DataSet.Employees.NewEmployeesRow();
                existing.DepartmentID = DepartmentID("Λογιστήριο");
                existing.LastName = "Γεωργίου";
                DataSystem.DataSet.Employees.AddEmployeesRow(existing);
                DataSystem.Update();
                EmployeeForm form = null;
                Assert.Empty(Dialogs.Answer(() =>
                {
                    form = new EmployeeForm(null);
                    form.Show();
                    Enter(Field<Control>(form, "lastNameComboBox"), "Παπαδόπουλος");
                    Enter(Field<Control>(form, "firstNameComboBox"), "Νίκος");
                    Enter(Field<Control>(form, "departmentIDComboBox"), sales);
                    Enter(Field<Control>(form, "hasCalendarCheckBox"), true);
                    Call(form, "SaveAndClose");
                }));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                string employee = DataSystem.DataSet.Employees.Single(e => e.LastName == "Παπαδόπουλος").EmployeeID.ToString();
                Assert.Equal("Γεωργίου", existing.LastName);

                using (MainForm main = NewMainForm())
                {
                    Call(main, "SetDepartmentsTabs");
                    // Only the department with an employee who has a calendar gets a tab.
                    Assert.Equal(new[] { sales.ToString() }, Field<UITab>(main, "departmentsTab").TabPages.Select(p => p.Key));
                    Assert.True(Field<Schedule>(main, "schedule").Owners[employee].Visible);
                }

                // edited after the form moved on from another employee, it is no duplicate of itself
                form = new EmployeeForm(existing.EmployeeID);
                form.Show();
                Field<BindingSource>(form, "employeesBindingSource").MoveNext();
                Assert.Empty(Dialogs.Answer(() => Call(form, "SaveAndClose")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void DeletingDepartmentRemovesItsEmployeesAfterConfirmation()
        {
            using (new TestDatabase())
            {
                SaveNewDepartment("Λογιστήριο");
                OrganizerDataSet.EmployeesRow employee = DataSystem.DataSet.Employees.NewEmployeesRow();
                employee.DepartmentID = DepartmentID("Λογιστήριο");
                employee.LastName = "Παπαδόπουλος";
                DataSystem.DataSet.Employees.AddEmployeesRow(employee);
                DataSystem.Update();

                using (DepartmentForm form = new DepartmentForm(employee.DepartmentID))
                {
                    form.Show();
                    Dialogs.Answer(() => Call(form, "Delete"), "No");
                    Assert.Single(DataSystem.DataSet.Employees);

                    List<string> shown = Dialogs.Answer(() => Call(form, "Delete"), "Yes");
                    Assert.Equal(new[] { Resources.DeleteDepartmentConfirmation }, shown);
                }
                DataSystem.GetAllData();
                Assert.Empty(DataSystem.DataSet.Departments);
                Assert.Empty(DataSystem.DataSet.Employees);
            }
        }

        [Fact]
        public void SalaryOfAMoneyColumnIsSpelledOutInWords()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
            try
            {
                Assert.Equal("ΧΙΛΙΑ ΔΙΑΚΟΣΙΑ ΤΡΙΑΝΤΑ ΤΕΣΣΕΡΑ ΕΥΡΩ ΚΑΙ ΠΕΝΗΝΤΑ ΛΕΠΤΑ", Global.ConvertCurrencyToString(1234.5000m).Trim());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
