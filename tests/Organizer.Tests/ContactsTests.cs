using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Organizer.Properties;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// Contacts: ContactForm's save with its checks, MainForm's delete and e-mail to the selected
    /// contacts.
    /// </summary>
    public class ContactsTests
    {
        /// <summary>
        /// Opens ContactForm (a new contact for null), types the given control/text pairs as a user
        /// leaving each field, saves and closes it; returns the messages shown.
        /// </summary>
        static List<string> Save(int? contactID, string answer, params string[] typed)
        {
            ContactForm form = new ContactForm(contactID, false);
            form.Show();
            for (int i = 0; i < typed.Length; i += 2)
            {
                Control control = Field<Control>(form, typed[i]);
                control.Text = typed[i + 1];
                foreach (Binding binding in control.DataBindings)
                    binding.WriteValue();
            }
            List<string> shown = Dialogs.Answer(() => Call(form, "SaveAndClose"), answer);
            if (!form.IsDisposed)
                form.Close();
            DataSystem.GetAllData();
            return shown;
        }

        static void AddContact(string lastName, string personalEmail, string workEmail)
        {
            OrganizerDataSet.ContactsRow contact = Reach.AddContact(lastName, "Νίκος");
            contact.PersonalEmail = personalEmail;
            contact.WorkEmail = workEmail;
            DataSystem.Update();
        }

        /// <summary>MainForm on the contacts, with the first one current as after a click.</summary>
        static MainForm ShowContacts()
        {
            MainForm form = NewMainForm();
            Call(form, "RefreshData");
            GridEX grid = Field<GridEX>(form, "contactsGrid");
            grid.Handle.ToString();
            grid.MoveFirst();
            return form;
        }

        [Fact]
        public void NewContactNeedsItsNamesAndReachesTheDatabase()
        {
            using (new TestDatabase())
            {
                Assert.Equal(new[] { Resources.InputDataValidationErrorMessage }, Save(null, "OK", "lastNameComboBox", "Ιωάννου"));
                Assert.Empty(DataSystem.DataSet.Contacts);

                Assert.Empty(Save(null, "OK", "lastNameComboBox", "Ιωάννου", "firstNameComboBox", "Μαρία", "homeCityTextBox", "Αθήνα"));
                OrganizerDataSet.ContactsRow contact = DataSystem.DataSet.Contacts.Single();
                Assert.Equal("Ιωάννου Μαρία Αθήνα", contact.LastName + " " + contact.FirstName + " " + contact.HomeCity);
            }
        }

        [Fact]
        public void EditChangesTheContactWithoutTakingItForItsOwnDuplicate()
        {
            using (new TestDatabase())
            {
                AddContact("Ιωάννου", "", "");
                int id = DataSystem.DataSet.Contacts.Single().ContactID;

                Assert.Empty(Save(id, "No", "homeCityTextBox", "Πάτρα"));
                Assert.Equal("Πάτρα", DataSystem.DataSet.Contacts.Single().HomeCity);
                // a father's name added to it: still not the contact's own duplicate
                Assert.Empty(Save(id, "No", "middleNameComboBox", "Γεώργιος"));
                Assert.Equal("Γεώργιος", DataSystem.DataSet.Contacts.Single().MiddleName);
            }
        }

        [Fact]
        public void DuplicateNameIsRefusedWithTheFatherNameAndElseSavedOnlyWhenKept()
        {
            using (new TestDatabase())
            {
                string[] names = { "lastNameComboBox", "Ιωάννου", "firstNameComboBox", "Μαρία", "middleNameComboBox", "Ελένη" };
                Assert.Empty(Save(null, "OK", names));

                Assert.Equal(new[] { Resources.ContactExistsMessage }, Save(null, "Yes", names));
                Assert.Equal(new[] { Resources.ContactProbablyExistsMessage }, Save(null, "No", names.Take(4).ToArray()));
                Assert.Single(DataSystem.DataSet.Contacts);

                Assert.Equal(new[] { Resources.ContactProbablyExistsMessage }, Save(null, "Yes", names.Take(4).ToArray()));
                Assert.Equal(2, DataSystem.DataSet.Contacts.Count);
                // the second, given a father's name of its own, is still taken for the first
                int second = DataSystem.DataSet.Contacts.Single(c => c.MiddleName == "").ContactID;
                Assert.Equal(new[] { Resources.ContactProbablyExistsMessage }, Save(second, "Yes", "middleNameComboBox", "Άννα"));
            }
        }

        [Fact]
        public void DeleteKeyRemovesTheContactOnlyAfterTheConfirmation()
        {
            using (new TestDatabase())
            {
                AddContact("Ιωάννου", "", "");
                MainForm form = ShowContacts();
                GridEX grid = Field<GridEX>(form, "contactsGrid");
                foreach (string answer in new[] { "No", "Yes" })
                {
                    List<string> shown = Dialogs.Answer(() => Call(form, "contactsGrid_KeyDown", grid, new KeyEventArgs(Keys.Delete)), answer);
                    Assert.Equal(new[] { Resources.DeleteConfirmation }, shown);
                    DataSystem.GetAllData();
                    Assert.Equal(answer == "No", DataSystem.DataSet.Contacts.Count == 1);
                }
                form.Dispose();
            }
        }

        [Fact]
        public void MailToTheSelectedContactsUsesTheChosenAddressOfEachAndTheFormTheTypedOne()
        {
            string folder = Path.Combine(Path.GetTempPath(), "OrganizerMail" + Guid.NewGuid().ToString("N"));
            string path = Environment.GetEnvironmentVariable("PATH");
            // Mono hands the address to xdg-open: this one writes down what it gets
            Directory.CreateDirectory(folder);
            string program = Path.Combine(folder, "xdg-open");
            File.WriteAllText(program, "#!/bin/sh\ncd '" + folder + "' && printf '%s' \"$1\" > got && mv got ran\n");
            Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            System.Windows.Forms.Timer chooser = new System.Windows.Forms.Timer { Interval = 50 };
            chooser.Tick += delegate
            {
                foreach (ChooseMailTypeForm dialog in Application.OpenForms.OfType<ChooseMailTypeForm>().ToList())
                {
                    Field<RadioButton>(dialog, "personalThenWorkRad").Checked = true;
                    Field<Button>(dialog, "okBtn").PerformClick();
                }
            };
            try
            {
                using (new TestDatabase())
                {
                    AddContact("Αλεξίου", "a@home.gr", "a@work.gr");
                    AddContact("Βασιλείου", "", "b@work.gr");
                    MainForm form = ShowContacts();
                    Call(form, "contactsGrid_KeyDown", Field<GridEX>(form, "contactsGrid"), new KeyEventArgs(Keys.Control | Keys.A));
                    Assert.Equal(2, Field<GridEX>(form, "contactsGrid").SelectedItems.Count);

                    chooser.Start();
                    Assert.Empty(Dialogs.Answer(() => Call(form, "SendMail")));
                    for (int wait = 0; wait < 50 && !File.Exists(Path.Combine(folder, "ran")); wait++)
                        Thread.Sleep(100);
                    Assert.Equal("mailto:a@home.gr;b@work.gr", File.ReadAllText(Path.Combine(folder, "ran")));
                    form.Dispose();

                    // the contact form's own button, on an address still being typed
                    File.Delete(Path.Combine(folder, "ran"));
                    ContactForm contactForm = new ContactForm(null, false);
                    contactForm.Show();
                    TextBox personalEmail = Field<TextBox>(contactForm, "personalEmailTextBox");
                    contactForm.ActiveControl = personalEmail;
                    personalEmail.Text = "c@home.gr";
                    Assert.Empty(Dialogs.Answer(() => contactForm.SendMail()));
                    for (int wait = 0; wait < 50 && !File.Exists(Path.Combine(folder, "ran")); wait++)
                        Thread.Sleep(100);
                    Assert.Equal("mailto:c@home.gr", File.ReadAllText(Path.Combine(folder, "ran")));
                    contactForm.Dispose();
                }
            }
            finally
            {
                chooser.Dispose();
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }
    }
}
