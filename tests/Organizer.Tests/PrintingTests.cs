using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

using static Organizer.Tests.Reach;

namespace Organizer.Tests
{
    /// <summary>
    /// The contact reports of MainForm (phone booklet, labels) as printed, and the export of the
    /// contacts list to Excel.
    /// </summary>
    public class PrintingTests
    {
        /// <summary>Three contacts, two of them under the same initial.</summary>
        static void AddContacts()
        {
            foreach (string[] name in new[] { new[] { "Αντωνίου", "Γιώργος", "Αθήνα" }, new[] { "Βασιλείου", "Νίκος", "Βόλος" }, new[] { "Αλεξίου", "Μαρία", "Πάτρα" } })
                AddContact(name[0], name[1]).HomeCity = name[2];
            DataSystem.Update();
        }

        /// <summary>
        /// Prepares a report of MainForm with the given settings (MainForm reloads the stored
        /// ones), prints its document to a preview and returns the texts of each printed page.
        /// </summary>
        static List<List<string>> PrintReport(string prepare, params string[] settings)
        {
            using (MainForm form = NewMainForm())
            {
                bool boolValue;
                for (int i = 0; i < settings.Length; i += 2)
                    Properties.Settings.Default[settings[i]] = bool.TryParse(settings[i + 1], out boolValue) ? boolValue : (object)settings[i + 1];
                Call(form, prepare);
                object report = Field<object>(form, "report");
                PrintDocument document = (PrintDocument)report.GetType().GetProperty("Document").GetValue(report, null);
                document.PrintController = new PreviewPrintController();
                document.Print();
                IEnumerable pages = Field<IEnumerable>(report, "pages");
                return pages.Cast<IEnumerable>().Select(page => page.Cast<object>()
                    .Select(item => (string)item.GetType().GetField("Text").GetValue(item)).ToList()).ToList();
            }
        }

        [Fact]
        public void PhonesBookletPrintsTheNamesGroupedByInitial()
        {
            using (new TestDatabase())
            {
                AddContacts();
                List<List<string>> pages = PrintReport("PreparePhonesBookletReport", "PhonesBookletPageBreakOnNewLetter", "False");
                Assert.Single(pages);
                List<string> texts = pages[0].Where(t => t == "Α" || t == "Β" || t.Contains(" ")).ToList();
                Assert.Equal(new[] { "Τηλεφωνικός Κατάλογος", "Α", "Αλεξίου Μαρία", "Αντωνίου Γιώργος", "Β", "Βασιλείου Νίκος" }, texts);

                // with a page break on each new letter, the Β group starts the second page
                pages = PrintReport("PreparePhonesBookletReport", "PhonesBookletPageBreakOnNewLetter", "True");
                Assert.Equal(2, pages.Count);
                Assert.Contains("Βασιλείου Νίκος", pages[1]);
                Assert.DoesNotContain("Βασιλείου Νίκος", pages[0]);
            }
        }

        [Fact]
        public void CustomLabelTextPrintsEachContactsValues()
        {
            using (new TestDatabase())
            {
                AddContacts();
                List<string> labels = PrintReport("PrepareContactsLabelsReport", "ContactsLabelsReportName", "Custom", "PrintLabelCustomData", "True",
                    "LabelCustomData", "Προς [FirstName] [LastName], [HomeCity]").SelectMany(page => page).ToList();
                Assert.Equal(new[] { "Προς Γιώργος Αντωνίου, Αθήνα", "Προς Νίκος Βασιλείου, Βόλος", "Προς Μαρία Αλεξίου, Πάτρα" }, labels);
            }
        }

        [Fact]
        public void EachPreviewOfTheContactsListShowsItsPage()
        {
            using (new TestDatabase())
            using (MainForm form = NewMainForm())
            {
                AddContacts();
                Field<Janus.Windows.GridEX.GridEX>(form, "contactsGrid").DataSource = Field<object>(form, "contactsBindingSource");
                for (int preview = 1; preview <= 2; preview++)
                {
                    // the preview is looked at as it draws itself, then closed
                    bool pageShown = false;
                    Timer timer = new Timer { Interval = 200 };
                    timer.Tick += delegate
                    {
                        foreach (PrintPreviewDialog dialog in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                        {
                            PrintPreviewControl control = dialog.PrintPreviewControl;
                            using (Bitmap drawn = new Bitmap(control.Width, control.Height))
                            {
                                control.DrawToBitmap(drawn, new Rectangle(0, 0, control.Width, control.Height));
                                for (int x = 0; x < drawn.Width && !pageShown; x += 4)
                                    for (int y = 0; y < drawn.Height && !pageShown; y += 4)
                                        pageShown = drawn.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
                            }
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    Call(form, "PreviewContacts");
                    timer.Dispose();
                    Assert.True(pageShown, "preview " + preview);
                }
            }
        }

        [Fact]
        public void ExportOfTheContactsListReadsBackWithItsRows()
        {
            using (TestDatabase database = new TestDatabase())
            using (MainForm form = NewMainForm())
            {
                AddContacts();
                string file = database.Folder + "Επαφές.xls";
                Field<Janus.Windows.GridEX.GridEX>(form, "contactsGrid").DataSource = Field<object>(form, "contactsBindingSource");
                // the contacts workspace is chosen, whatever the layout an earlier run left
                Field<Janus.Windows.UI.Dock.UIPanel>(form, "contactsNavigationPanel").Activate();
                // the save dialog is answered with the file's name
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                Call(form, "ExportToExcel");
                timer.Dispose();

                XmlDocument workbook = new XmlDocument();
                workbook.Load(file);
                XmlNamespaceManager names = new XmlNamespaceManager(workbook.NameTable);
                names.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                List<string> rows = workbook.SelectNodes("//ss:Row", names).Cast<XmlNode>().Select(row => row.InnerText).ToList();
                Assert.Equal(4, rows.Count);
                Assert.Contains(rows, row => row.Contains("Αντωνίου") && row.Contains("Γιώργος"));
                Assert.Contains(rows, row => row.Contains("Βασιλείου") && row.Contains("Νίκος"));
                Assert.Contains(rows, row => row.Contains("Αλεξίου") && row.Contains("Μαρία"));
            }
        }

    }
}
