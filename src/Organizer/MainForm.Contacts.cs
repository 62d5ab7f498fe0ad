/*
 * Adds the contacts features to the main form: saving and restoring the contacts grid layout,
 * previewing and printing the grid, a phone booklet and address labels, mailing the selected
 * contacts, shrinking contact photos for the grid, and creating a calendar event. Every report
 * follows the same order: a Preview or Print method calls its Prepare method, which points the
 * shared gridEXPrintDocument or report object at page settings stored in Properties.Settings and
 * at the contact data, and then hands the document to Global. The three Print methods first run
 * InitPageSettings and show a printer dialog, and they copy the user's choice back into the
 * settings before preparing. The Prepare methods rethrow their errors to the caller. Most other
 * methods catch CaughtedException and show its own message; for any other exception they show a
 * general message and record it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;
using C1.C1Report;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;

namespace Organizer
{
    public partial class MainForm : Form
    {
        #region Contacts

        #region Methods
        /// <summary>
        /// Writes the contacts grid layout to ContactsGridSettings.gxl in the application base
        /// directory, where LoadContactsGridLayout reads it back.
        /// </summary>
        private void SaveContactsGridLayout()
        {
            try
            {
                // Filters are cleared on the live grid before saving, so the saved layout never
                // holds a filter and the on-screen filter is lost too.
                contactsGrid.RemoveFilters();
                // FileMode.Create overwrites any earlier layout file, so only the latest layout is
                // kept.
                FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "ContactsGridSettings.gxl", FileMode.Create);
                contactsGrid.SaveLayoutFile(fs);
                fs.Close();
            }
            catch (CaughtedException ex)
            {
                // A CaughtedException carries a message meant for the user, so it is shown as it
                // is and not recorded.
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Any other exception gets the general message, and the details are recorded under
                // this form's name and the method name.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SaveContactsGridLayout", ex);
            }
        }
        /// <summary>
        /// Restores the grid layout that SaveContactsGridLayout wrote. If no file exists yet, the
        /// grid keeps the layout it was built with and no error is shown.
        /// </summary>
        private void LoadContactsGridLayout()
        {
            try
            {
                string layoutFile = AppDomain.CurrentDomain.BaseDirectory + "ContactsGridSettings.gxl";
                if (File.Exists(layoutFile))
                {
                    // The using block closes the stream even when LoadLayoutFile throws, so the
                    // file is not left locked for the next save.
                    using (FileStream fs = new FileStream(layoutFile, FileMode.Open))
                    {
                        contactsGrid.LoadLayoutFile(fs);
                        fs.Close();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "LoadContactsGridLayout", ex);
            }
        }
        #endregion

        #region Reports

        /// <summary>
        /// Sets up gridEXPrintDocument to print the contacts grid as it is now shown on screen,
        /// using the stored contacts page settings. It shows no messages itself, so PreviewContacts
        /// and PrintContacts report its errors.
        /// </summary>
        private void PrepareContactsReport()
        {
            try
            {
                // InitPageSettings is called only when no contacts page settings are stored yet;
                // the next lines read that value.
                if (Properties.Settings.Default.ContactsPageSettings == null)
                {
                    InitPageSettings();
                }

                gridEXPrintDocument.DocumentName = "Επαφές";

                gridEXPrintDocument.GridEX = contactsGrid;
                // With TranslateSystemColors off, the grid's system colours are passed to the
                // printout as they are.
                gridEXPrintDocument.TranslateSystemColors = false;

                // The document and its printer share one stored PageSettings object, so changes
                // that PrintContacts writes back are used on the next print.
                gridEXPrintDocument.DefaultPageSettings = Properties.Settings.Default.ContactsPageSettings;
                gridEXPrintDocument.PrinterSettings = Properties.Settings.Default.ContactsPageSettings.PrinterSettings;
            }
            catch (CaughtedException ex)
            {
                // The CaughtedException is thrown again unchanged, so the caller shows its
                // message.
                throw ex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareContactsReport", ex);
                // Other errors are recorded here and replaced by a plain Exception carrying the
                // general message. The caller's general catch then shows that message.
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }
        /// <summary>
        /// Previews the contacts grid. The wait cursor is set before preparing and reset in
        /// finally, on success or failure alike.
        /// </summary>
        private void PreviewContacts()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrepareContactsReport();
                Global.PreviewDocument(gridEXPrintDocument);
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewContacts", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the contacts grid after the user confirms a printer. InitPageSettings runs first,
        /// so the stored settings exist before IsValid is read.
        /// </summary>
        private void PrintContacts()
        {
            try
            {
                InitPageSettings();
                // When the stored printer is not valid, no dialog is opened and only the
                // invalid-printer message is shown.
                if (Properties.Settings.Default.ContactsPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDlg = new PrintDialog();

                    // The dialog starts from the stored printer, and the stored orientation, paper
                    // source and colour are copied into it, so it opens showing the last choice.
                    printDlg.PrinterSettings = Properties.Settings.Default.ContactsPageSettings.PrinterSettings;
                    printDlg.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.ContactsPageSettings.Landscape;
                    printDlg.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.ContactsPageSettings.PaperSource;
                    printDlg.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.ContactsPageSettings.Color;
                    if (printDlg.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the printer, orientation, paper source and colour are copied back
                        // into the stored settings before PrepareContactsReport reads them.
                        // Changing this order would print with the old settings.
                        Properties.Settings.Default.ContactsPageSettings.PrinterSettings = printDlg.PrinterSettings;
                        Properties.Settings.Default.ContactsPageSettings.Landscape = printDlg.PrinterSettings.DefaultPageSettings.Landscape;
                        Properties.Settings.Default.ContactsPageSettings.PaperSource = printDlg.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.ContactsPageSettings.Color = printDlg.PrinterSettings.DefaultPageSettings.Color;

                        PrepareContactsReport();
                        Global.PrintDocument(gridEXPrintDocument);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintContacts", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the PhonesBooklet layout from OrganizerReports.xml into the shared report object.
        /// It binds the layout to the stored booklet page settings and to either the selected
        /// contacts or all contacts.
        /// </summary>
        private void PreparePhonesBookletReport()
        {
            try
            {
                // The layout is reloaded on every call, because the labels report uses the same
                // report object and overwrites its definition.
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "PhonesBooklet");

                if (Properties.Settings.Default.PhonesBookletPageSettings == null)
                {
                    InitPageSettings();
                }

                report.ReportName = "Τηλεφωνικός Κατάλογος";
                report.Document.DefaultPageSettings = Properties.Settings.Default.PhonesBookletPageSettings;
                report.Document.PrinterSettings = Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings;
                report.DataSource.Recordset = DataSystem.DataSet.Contacts;

                // When the break-on-new-letter setting is on, the LastName Footer section forces a
                // page break between groups, so each new letter starts a new page. Otherwise no
                // break is forced.
                report.Sections["LastName Footer"].ForcePageBreak = Properties.Settings.Default.PhonesBookletPageBreakOnNewLetter ? ForcePageBreakEnum.Between : ForcePageBreakEnum.None;

                OrganizerDataSet.ContactsDataTable contactsTable = null;
                // With at least one grid row selected, the report prints only those contacts. With
                // none selected, it prints the whole Contacts table.
                if (contactsGrid.SelectedItems.Count > 0)
                {
                    contactsTable = new OrganizerDataSet.ContactsDataTable();
                    foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                    {
                        // Each selected row's ContactID cell text is parsed and looked up in the
                        // shared Contacts table, and a copy of that row goes into the new table.
                        // The order of the copies follows the order of the selection.
                        contactsTable.ImportRow(DataSystem.DataSet.Contacts.FindByContactID(int.Parse(item.GetRow().Cells["ContactID"].Text)));
                    }
                    report.DataSource.Recordset = contactsTable;
                }
                else
                {
                    report.DataSource.Recordset = DataSystem.DataSet.Contacts;
                }
            }
            catch (CaughtedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(this.Name, "PreparesPhonesBookletReport", ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }
        /// <summary>
        /// Previews the phone booklet using the same prepare step as printing. The wait cursor is
        /// reset in finally.
        /// </summary>
        private void PreviewPhonesBooklet()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PreparePhonesBookletReport();
                Global.PreviewDocument(report.Document);
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewPhonesBooklet", ex);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the phone booklet after the user confirms a printer. The dialog is filled from
        /// the stored booklet settings in the same way as in PrintContacts.
        /// </summary>
        public void PrintPhonesBooklet()
        {
            try
            {
                InitPageSettings();
                if (Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDlg = new PrintDialog();

                    printDlg.PrinterSettings = Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings;
                    printDlg.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.PhonesBookletPageSettings.Landscape;
                    printDlg.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.PhonesBookletPageSettings.PaperSource;
                    printDlg.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.PhonesBookletPageSettings.Color;
                    if (printDlg.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // On OK the printer, paper source and colour are written back before
                        // preparing; the orientation is not copied back here.
                        Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings = printDlg.PrinterSettings;
                        Properties.Settings.Default.PhonesBookletPageSettings.PaperSource = printDlg.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.PhonesBookletPageSettings.Color = printDlg.PrinterSettings.DefaultPageSettings.Color;

                        PreparePhonesBookletReport();
                        Global.PrintDocument(report.Document);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintPhonesBooklet", ex);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Shows a page setup dialog for the phone booklet and returns its result. It returns None
        /// when no usable printer exists, and Cancel when an exception stops it before the dialog
        /// closes.
        /// </summary>
        private DialogResult PhonesBookletPageSetup()
        {
            DialogResult result = DialogResult.Cancel;
            try
            {
                InitPageSettings();
                if (!Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings.IsValid)
                {
                    // When the stored printer is not valid but printers are installed, the
                    // settings are rebuilt on a new PrinterSettings with 50-unit margins.
                    // PageSettings margins are hundredths of an inch, so each side is half an
                    // inch.
                    if (PrinterSettings.InstalledPrinters.Count > 0)
                    {
                        Properties.Settings.Default.PhonesBookletPageSettings = new PageSettings(new PrinterSettings());
                        Properties.Settings.Default.PhonesBookletPageSettings.Margins = new Margins(50, 50, 50, 50);
                    }
                    else
                    {
                        // With no printers installed there is nothing to set up, so the method
                        // returns None at once.
                        MessageBox.Show(Properties.Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                        return DialogResult.None;
                    }
                }
                PageSetupDialog pageSetupDialog = new PageSetupDialog();
                pageSetupDialog.EnableMetric = true;
                // Orientation and margins are locked in the dialog, so the user can change only
                // paper and printer options.
                pageSetupDialog.AllowOrientation = false;
                pageSetupDialog.AllowMargins = false;
                // Settings rebuilt on a default printer that is still not valid (no default printer
                // chosen) cannot open the dialog.
                if (!Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings.IsValid)
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                    return DialogResult.None;
                }
                // The dialog edits the stored PageSettings object, and on OK that object is stored
                // again as the booklet settings.
                pageSetupDialog.PageSettings = Properties.Settings.Default.PhonesBookletPageSettings;
                pageSetupDialog.PrinterSettings = Properties.Settings.Default.PhonesBookletPageSettings.PrinterSettings;
                result = pageSetupDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Properties.Settings.Default.PhonesBookletPageSettings = pageSetupDialog.PageSettings;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PhonesBookletPageSetup", ex);
            }
            return result;
        }

        #endregion

        #region Actions

        /// <summary>
        /// Opens mail for the selected contacts. One selected row goes through
        /// ContactForm.SendMail. For two or more rows, the user picks which address to use, and a
        /// mailto link is built from those addresses. With nothing selected, nothing happens.
        /// </summary>
        private void SendMail()
        {
            try
            {
                if (contactsGrid.SelectedItems.Count == 1)
                {
                    // The ContactID is read from the grid's current row, which is taken here as
                    // the single selected row.
                    ContactForm contactFrm = new 
                        ContactForm(int.Parse(contactsGrid.GetRow().Cells["ContactID"].Value.ToString()), false);
                    contactFrm.SendMail();
                }
                if (contactsGrid.SelectedItems.Count > 1)
                {
                    string mail = "mailto:";
                    // ChooseMailTypeForm returns one of four address choices. Each choice has its
                    // own loop below, and any other value adds no addresses.
                    ChooseMailTypeForm mailTypeFrm = new ChooseMailTypeForm();
                    if (mailTypeFrm.ShowDialog() == DialogResult.OK)
                    {
                        if (mailTypeFrm.MailAddress == MailAddressType.Personal)
                        {
                            foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                            {
                                mail += item.GetRow().Cells["PersonalEmail"].Text + ";";
                            }
                        }
                        if (mailTypeFrm.MailAddress == MailAddressType.Work)
                        {
                            foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                            {
                                mail += item.GetRow().Cells["WorkEmail"].Text + ";";
                            }
                        }
                        // For PersonalThenWork a row uses its personal address when it is not
                        // empty, or its work address otherwise. For example, rows with personal
                        // a@x and with only work b@y give mailto:a@x;b@y;
                        if (mailTypeFrm.MailAddress == MailAddressType.PersonalThenWork)
                        {
                            foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                            {
                                if (item.GetRow().Cells["PersonalEmail"].Text != "")
                                {
                                    mail += item.GetRow().Cells["PersonalEmail"].Text + ";";
                                }
                                else
                                {
                                    mail += item.GetRow().Cells["WorkEmail"].Text + ";";
                                }
                            }
                        }
                        // WorkThenPersonal is the mirror case: the work address is used first, and
                        // the personal address only when the work cell is empty.
                        if (mailTypeFrm.MailAddress == MailAddressType.WorkThenPersonal)
                        {
                            foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                            {
                                if (item.GetRow().Cells["WorkEmail"].Text != "")
                                {
                                    mail += item.GetRow().Cells["WorkEmail"].Text + ";";
                                }
                                else
                                {
                                    mail += item.GetRow().Cells["PersonalEmail"].Text + ";";
                                }
                            }
                        }

                        // Removes the last character of the string, which after any of the four
                        // loops is the trailing semicolon. For example, mailto:a@x;b@y; becomes
                        // mailto:a@x;b@y.
                        mail = mail.Remove(mail.Length - 1, 1);
                        // The mailto string goes to Global.StartProcess, which is expected to open
                        // it with the system's mail handler.
                        Global.StartProcess(mail);
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "SendMail", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Reports

        /// <summary>
        /// Loads the label layout named ContactsLabels followed by the stored label report name. It
        /// then sets up the label text, font, optional custom sizes and data source, and leaves the
        /// shared report ready for preview or print.
        /// </summary>
        private void PrepareContactsLabelsReport()
        {
            try
            {
                report.Load(AppDomain.CurrentDomain.BaseDirectory + "OrganizerReports.xml", "ContactsLabels " + 
                    Properties.Settings.Default.ContactsLabelsReportName);

                if (Properties.Settings.Default.ContactsLabelsPageSettings == null)
                {
                    InitPageSettings();
                }

                report.ReportName = "Ετικέτες";
                // Only the printer name, paper source and paper size are copied from the stored
                // label settings; the report's other page settings stay as the loaded layout
                // defines them.
                report.Document.PrinterSettings.PrinterName = Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings.PrinterName;
                report.Document.DefaultPageSettings.PaperSource = Properties.Settings.Default.ContactsLabelsPageSettings.PaperSource;
                report.Document.DefaultPageSettings.PaperSize = Organizer.Properties.Settings.Default.ContactsLabelsPageSettings.PaperSize;

                // Without custom label data, the two settings pick exactly one of four built-in
                // expressions: home or work address, each with or without the middle-name initial.
                if (!Properties.Settings.Default.PrintLabelCustomData)
                {
                    if (Properties.Settings.Default.PrintHomeDataOnContactsLabels &&
                        !Properties.Settings.Default.IncludeFatherNameOnContactsLabels)
                    {
                        // The expression prints LastName FirstName, then the address on its own
                        // line, then the post code followed by a space, but only when one exists,
                        // and then the city. For example, 12345 and Athens become 12345 Athens.
                        report.Fields["LabelField"].Text = "[LastName]&\" \"&[FirstName]&\"\r\n\"&[HomeAddress]&\"\r\n\"&IIf([HomePostCode]<>\"\"" +
                            ",[HomePostCode]&\" \",\"\")&[HomeCity]";
                    }
                    if (Properties.Settings.Default.PrintHomeDataOnContactsLabels &&
                        Properties.Settings.Default.IncludeFatherNameOnContactsLabels)
                    {
                        // Adds the middle name's first letter in upper case with a dot between
                        // last and first name, only when MiddleName is not empty. For example, a
                        // middle name starting with g adds G. between the two names.
                        report.Fields["LabelField"].Text = "[LastName]&\" \"&IIf(IsEmpty([MiddleName])=false, UCase(Left([MiddleName],1))&\".\",\"\") &\" \"&[FirstName]&\"\r\n\"&[HomeAddress]&\"\r\n\"&IIf([HomePostCode]<>\"\"" +
                            ",[HomePostCode]&\" \",\"\")&[HomeCity]";
                    }
                    if (!Properties.Settings.Default.PrintHomeDataOnContactsLabels &&
                        !Properties.Settings.Default.IncludeFatherNameOnContactsLabels)
                    {
                        report.Fields["LabelField"].Text = "[LastName]&\" \"&[FirstName]&\"\r\n\"&[WorkAddress]&\"\r\n\"&IIf([WorkPostCode]<>\"\"" +
                            ",[WorkPostCode]&\" \",\"\")&[WorkCity]";
                    }
                    if (!Properties.Settings.Default.PrintHomeDataOnContactsLabels &&
                        Properties.Settings.Default.IncludeFatherNameOnContactsLabels)
                    {
                        report.Fields["LabelField"].Text = "[LastName]&\" \"&IIf(IsEmpty([MiddleName])=false, UCase(Left([MiddleName],1))&\".\",\"\") &\" \"&[FirstName]&\"\r\n\"&[WorkAddress]&\"\r\n\"&IIf([WorkPostCode]<>\"\"" +
                            ",[WorkPostCode]&\" \",\"\")&[WorkCity]";
                    }
                }
                else
                {
                    // The user's format is wrapped in quotes and split around each [Field] token
                    // into a report expression. For example, Dear [FirstName] becomes "Dear
                    // "&[FirstName]&"", a literal joined to the field value.
                    string customFormat = Properties.Settings.Default.LabelCustomData;
                    customFormat = "\"" + customFormat + "\"";
                    customFormat = customFormat.Replace("[", "\"&[");
                    customFormat = customFormat.Replace("]", "]&\"");
                    report.Fields["LabelField"].Text = customFormat;
                }

                // The stored label font is applied after the text, so it is used by both built-in
                // and custom expressions.
                report.Fields["LabelField"].Font = Properties.Settings.Default.ContactsLabelsFont;

                // Only the Custom layout takes its sizes from settings. Named layouts keep the
                // column count, margins and sizes from OrganizerReports.xml.
                if (Properties.Settings.Default.ContactsLabelsReportName == "Custom")
                {
                    // ColumnFirst fills each column from top to bottom before it moves to the next
                    // column.
                    report.Layout.ColumnLayout = ColumnLayoutEnum.ColumnFirst;
                    report.Layout.Columns = Properties.Settings.Default.CustomLabelColumnsCount;
                    // 56.692913386 converts the stored millimetre settings into twips (1440 per
                    // inch / 25.4). For example, a 2.5 mm top margin becomes about 141.73 twips.
                    // Every custom label dimension below uses the same factor, so a change to the
                    // settings' unit must change all of them together.
                    report.Layout.MarginTop = 56.692913386 * Properties.Settings.Default.CustomLabelTopMargin;
                    // Like the top margin, the left margin is stored in millimetres; for example,
                    // 5 mm becomes about 283.46 twips.
                    report.Layout.MarginLeft = 56.692913386 * Properties.Settings.Default.CustomLabelLeftMargin;
                    report.Layout.LabelSpacingX = 56.692913386 * Properties.Settings.Default.CustomLabelHorizontalDistance;
                    report.Layout.LabelSpacingY = 56.692913386 * Properties.Settings.Default.CustomLabelVerticalDistance;
                    // Padding moves the text inside each label, not the label itself. For example,
                    // 2 mm of left padding is about 113.39 twips.
                    report.Fields["LabelField"].MarginLeft = 56.692913386 * Properties.Settings.Default.CustomLabelLeftPadding;
                    report.Fields["LabelField"].MarginTop = 56.692913386 * Properties.Settings.Default.CustomLabelTopPadding;
                    report.Fields["LabelField"].Height = 56.692913386 * Properties.Settings.Default.CustomLabelHeight;
                    report.Fields["LabelField"].Width = 56.692913386 * Properties.Settings.Default.CustomLabelWidth;
                    // The field sits at the top-left corner of its section, so its own margins
                    // provide the padding.
                    report.Fields["LabelField"].Left = 0.0;
                    report.Fields["LabelField"].Top = 0.0;
                    // One label column is as wide as the label plus the horizontal gap. For
                    // example, 63.5 mm + 2.5 mm gives 66 mm, about 3741.73 twips. The columns
                    // count and left margin have to fit the paper with this width.
                    report.Layout.Width = 56.692913386 * (Properties.Settings.Default.CustomLabelHorizontalDistance + Properties.Settings.Default.CustomLabelWidth);
                    // The detail section is as tall as one label plus the vertical gap, so each
                    // record moves down one label pitch. For example, 38.1 mm + 0.0 mm gives about
                    // 2160 twips.
                    report.Sections["Detail"].Height = 56.692913386 * (Properties.Settings.Default.CustomLabelVerticalDistance + Properties.Settings.Default.CustomLabelHeight);
                } 
                
                OrganizerDataSet.ContactsDataTable contactsTable = null;

                // As in the booklet, selected rows are copied into a new table so that only they
                // print, and with no selection every contact prints.
                if (contactsGrid.SelectedItems.Count > 0)
                {
                    contactsTable = new OrganizerDataSet.ContactsDataTable();
                    foreach (GridEXSelectedItem item in contactsGrid.SelectedItems)
                    {
                        contactsTable.ImportRow(DataSystem.DataSet.Contacts.FindByContactID(int.Parse(item.GetRow().Cells["ContactID"].Text)));
                    }
                    report.DataSource.Recordset = contactsTable;
                }
                else
                {
                    report.DataSource.Recordset = DataSystem.DataSet.Contacts;
                }
            }
            catch (CaughtedException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(this.Name, "PrepareContactsLabelsReport", ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Previews the labels using the same prepare step as printing. The wait cursor is reset in
        /// finally.
        /// </summary>
        public void PreviewContactsLabels()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrepareContactsLabelsReport();
                Global.PreviewDocument(report.Document);
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PreviewContactsLabels", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the labels after the user confirms a printer. The dialog is filled from the
        /// stored label settings in the same way as the other print methods.
        /// </summary>
        public void PrintContactsLabels()
        {
            try
            {
                InitPageSettings();
                if (Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDlg = new PrintDialog();

                    printDlg.PrinterSettings = Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings;
                    printDlg.PrinterSettings.DefaultPageSettings.Landscape = Properties.Settings.Default.ContactsLabelsPageSettings.Landscape;
                    printDlg.PrinterSettings.DefaultPageSettings.PaperSource = Properties.Settings.Default.ContactsLabelsPageSettings.PaperSource;
                    printDlg.PrinterSettings.DefaultPageSettings.Color = Properties.Settings.Default.ContactsLabelsPageSettings.Color;
                    if (printDlg.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The chosen printer, paper source and colour are written back before
                        // PrepareContactsLabelsReport copies the printer name and paper settings
                        // into the report.
                        Properties.Settings.Default.ContactsLabelsPageSettings.PrinterSettings = printDlg.PrinterSettings;
                        Properties.Settings.Default.ContactsLabelsPageSettings.PaperSource = printDlg.PrinterSettings.DefaultPageSettings.PaperSource;
                        Properties.Settings.Default.ContactsLabelsPageSettings.Color = printDlg.PrinterSettings.DefaultPageSettings.Color;

                        PrepareContactsLabelsReport();
                        Global.PrintDocument(report.Document);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Global.AssemblyTitle);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "PrintContactsLabels", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the labels settings form and returns its dialog result, or None if it fails. That
        /// form holds the settings that PrepareContactsLabelsReport reads.
        /// </summary>
        private DialogResult ContactsLabelsPageSetup()
        {
            DialogResult result = DialogResult.None;
            try
            {
                ContactsLabelsSettingsForm settingsForm = new ContactsLabelsSettingsForm();
                result = settingsForm.ShowDialog();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "ContactsLabelsPageSetup", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return result;
        }

        #endregion

        #endregion

        #region Images Scaling

        /// <summary>
        /// Fills the ScaledPhoto cell of each grid row from its Photo cell. A photo larger than 100
        /// pixels on either side is shrunk to fit 100 by 100 and keeps its proportions. A smaller
        /// photo is used as it is.
        /// </summary>
        private void contactsGrid_LoadingRow(object sender, RowLoadEventArgs e)
        {
            // Rows from a table without a Photo column, or with no photo, are left without a
            // scaled image.
            if (e.Row.Table.Columns.Contains("Photo") && e.Row.Cells["Photo"].Value != null)
            {
                Image originalPhoto = (Image)e.Row.Cells["Photo"].Value;

                if (originalPhoto.Height > 100 || originalPhoto.Width > 100)
                {
                    int originalHeight = originalPhoto.Height;
                    int originalWidth = originalPhoto.Width;
                    int scaledWidth = 0;
                    int scaledHeight = 0;

                    // The longer side becomes 100, and the shorter side is scaled with integer
                    // division. For example, 400×300 gives 100×75, 300×1000 gives 30×100, and a
                    // 200×200 square goes to the else branch as 100×100.
                    if (originalHeight > originalWidth)
                    {
                        scaledWidth = originalWidth * 100 / originalHeight;
                        scaledHeight = 100;
                    }
                    else
                    {
                        scaledHeight = originalHeight * 100 / originalWidth;
                        scaledWidth = 100;
                    }

                    Image.GetThumbnailImageAbort abort = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                    // The thumbnail is made from a Bitmap copy, and that copy is disposed once the
                    // thumbnail exists, so the Photo cell's image is not disposed.
                    Bitmap bitMap = new Bitmap(originalPhoto);

                    e.Row.Cells["ScaledPhoto"].Image = bitMap.GetThumbnailImage(scaledWidth, scaledHeight, abort, IntPtr.Zero);
                    bitMap.Dispose();
                }
                else
                {
                    e.Row.Cells["ScaledPhoto"].Image = originalPhoto;
                }
            }
        }

        /// <summary>
        /// Passed to GetThumbnailImage as its abort callback. It always returns false, so it never
        /// asks to stop.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        #endregion

        #region Calendar

        /// <summary>
        /// Creates an appointment at the schedule's current date and time and opens
        /// CalendarEventForm to edit it. The dialog result decides whether the data is marked for
        /// update, the UI is marked for refresh, or the changes are rolled back.
        /// </summary>
        public void NewCalendarEvent()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The start combines the date and time that the schedule reports, and the length
                // is one MinuteInterval. For example, with a 30-minute interval an event at 10:00
                // ends at 10:30.
                DateTime startTime = schedule.GetDateAt() + schedule.GetTimeAt();
                TimeSpan length = new TimeSpan(0, schedule.MinuteInterval, 0);
                ScheduleAppointment app = new ScheduleAppointment(startTime, startTime.Add(length));
                app.Owner = schedule.CurrentOwner.Value;
                // CalendarEventEditing stays true while the form is open and is cleared in
                // finally, even when an exception occurs.
                Global.CalendarEventEditing = true;
                // The appointment is added to the schedule only when it belongs to no schedule
                // yet, so it is never added twice.
                if (app.Schedule == null)
                {
                    schedule.Appointments.Add(app);
                }
                using (CalendarEventForm editForm = new CalendarEventForm(schedule, app))
                {
                    DialogResult result = editForm.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        Global.NeedsUpdate = true;
                    }
                    else if (result == DialogResult.No)
                    {
                        Global.NeedsUpdate = true;
                        Global.NeedsUIRefresh = true;
                    }
                    else
                    {
                        // Any other result throws away all pending CalendarEvents changes,
                        // including the new row that adding the appointment may have created, and
                        // then asks for a UI refresh.
                        DataSystem.DataSet.CalendarEvents.RejectChanges();
                        Global.NeedsUIRefresh = true;
                    }
                }
                // Setting calendar.Schedule to null and then back makes the calendar rebind to the
                // schedule, so it shows the added or removed appointment.
                calendar.Schedule = null;
                calendar.Schedule = schedule;
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(this.Name, "NewCalendarEvent", ex);
            }
            finally 
            {
                Global.CalendarEventEditing = false;
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
