#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using Janus.Windows.CalendarCombo;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.Export;
using Janus.Windows.Schedule;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Tab;
using Organizer.Properties;

#endregion

namespace Organizer
{
    public partial class MainForm : Form
    {
        #region Methods

        #region Private methods

        /// <summary>
        /// Handles the Tick event of the clockTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void clockTimer_Tick(object sender, EventArgs e)
        {
            // The clock text uses the current culture's long date and short time formats, so its
            // width varies with the user's locale.
            try
            {
                // Update status bar clock
                statusBar.Panels["Clock"].Text = DateTime.Now.ToLongDateString() + " " +
                                                 DateTime.Now.ToShortTimeString();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "clockTimer_Tick", ex);
            }
        } //End clockTimer_Tick

        /// <summary>
        /// Handles the Idle event of the Application control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                // Update?
                if (Global.NeedsUpdate)
                {
                    // Show wait cursor
                    Cursor.Current = Cursors.WaitCursor;

                    // The flag is cleared before the update runs. If DataSystem.Update throws, the
                    // next idle pass will not retry it. If something sets the flag again during
                    // the update, another update runs on a later idle pass.
                    Global.NeedsUpdate = false;
                    Global.ClearReminders();
                    DataSystem.Update();

                    // Show default cursor
                    Cursor.Current = Cursors.Default;
                }

                // Refresh?
                if (Global.NeedsRefresh)
                {
                    // Show wait cursor
                    Cursor.Current = Cursors.WaitCursor;

                    RefreshData();
                    SetDepartmentsTabs();
                    // This flag is cleared only after RefreshData and SetDepartmentsTabs succeed.
                    // If either throws, the flag stays set, so every following idle pass retries
                    // the refresh and shows the error again.
                    Global.NeedsRefresh = false;

                    // Close the related edit form, if any opened
                    if (OwnedForms.Length > 0)
                    {
                        // Only the first owned form is checked, and the type must match exactly,
                        // so subclasses of these edit forms are not closed here. Other owned
                        // forms, such as dialogs, are left open.
                        if (OwnedForms[0].GetType() == typeof(ContactForm) ||
                            OwnedForms[0].GetType() == typeof(DepartmentForm) ||
                            OwnedForms[0].GetType() == typeof(EmployeeForm) ||
                            OwnedForms[0].GetType() == typeof(CalendarEventForm) ||
                            OwnedForms[0].GetType() == typeof(NoteForm))
                        {
                            // The edit form was opened on data that has just been reloaded, so it
                            // is closed rather than left editing rows that may have been replaced.
                            OwnedForms[0].Close();
                        }
                    }

                    // Show default cursor
                    Cursor.Current = Cursors.Default;
                }

                // UI refresh?
                if (Global.NeedsUIRefresh)
                {
                    // Show wait cursor
                    Cursor.Current = Cursors.WaitCursor;

                    // The flag is cleared before the work, like NeedsUpdate, so a failure here is
                    // not retried on every idle pass.
                    Global.NeedsUIRefresh = false;
                    Global.ClearReminders();

                    // Refresh calendar
                    schedule.DataSource = DataSystem.DataSet;
                    schedule.DataMember = "CalendarEvents";
                    schedule.Refetch();

                    SetDepartmentsTabs();

                    // Show default cursor
                    Cursor.Current = Cursors.Default;
                }

                // Empty appointment details, if no appointaments selected
                if (schedule.SelectedAppointments.Count == 0)
                {
                    // This runs on every idle pass while no appointment is selected, so the
                    // details panel is cleared again and again, not just once when the selection
                    // empties.
                    ShowCalendarEventDetails(null);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "Application_Idle", ex);
            }
        } //End Application_Idle

        #endregion

        #endregion

        #region Properties

        public bool StartedWithAutorun
        {
            get { return startedWithAutorun; }
            set { startedWithAutorun = value; }
        }

        #endregion

        #region Event handler

        /// <summary>
        /// Handles the KeyPress event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The lowercase key is swallowed and its uppercase form is sent back through SendKeys.
            // The resent character is not lowercase, so this handler lets it through and does not
            // loop.
            if (char.IsLower(e.KeyChar) && Organizer.Properties.Settings.Default.UpperCase)
            {
                // SendKeys delivers the character to whichever control has focus, so the uppercase
                // letter lands where the original keystroke was headed.
                SendKeys.Send(char.ToUpper(e.KeyChar).ToString());
                e.Handled = true;
            }
        } //End MainForm_KeyPress

        /// <summary>
        /// Handles the FormClosing event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Show wait cursor
                Cursor.Current = Cursors.WaitCursor;

                // The reminder form is closed and the window is hidden before the slow saves, so
                // the user sees the application close at once.
                Global.CloseReminderForm();
                Hide();
                // This is set after Hide so that code checking isClosing during the saves below
                // knows the form is shutting down.
                isClosing = true;

                // Save form's settings
                Organizer.Properties.Settings.Default.DepartmentsTabPosition = departmentsTab.Dock;
                Organizer.Properties.Settings.Default.DayColumns = schedule.DayColumns;

                // Save CalendarEventDetailsPanel size settings, so this panel will be restore
                // on the stored size settings, withe the Visible property flag
                Organizer.Properties.Settings.Default.CalendarEventDetailsPanelDockStyle = calendarEventPanel.DockStyle;
                // Width and height are saved even when the panel is hidden, so reopening it
                // restores its last size.
                Organizer.Properties.Settings.Default.CalendarEventDetailsPanelWidth = calendarEventPanel.Width;
                Organizer.Properties.Settings.Default.CalendarEventDetailsPanelHeight = calendarEventPanel.Height;
                Organizer.Properties.Settings.Default.CalendarEventDetailsPanelVisible = calendarEventPanel.Visible;

                // Settings are written before the layout files. Everything here shares one try
                // block, so if Save throws, none of the grid, schedule or panel layouts below are
                // saved.
                Organizer.Properties.Settings.Default.Save();

                // Each layout save is a separate call. The order only matters in that an exception
                // escaping one of them skips all the ones after it.
                SaveContactsGridLayout();
                SaveDepartmentsEmployeesGridLayout();
                SaveCalendarEventsGridLayout();
                SaveScheduleLayout();
                SaveNotesGridLayout();
                SavePanelsLayout();
                SaveDepartmentNotesGridLayout();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "MainForm_Closing", ex);
            }
            finally
            {
                // Show default cursor
                Cursor.Current = Cursors.Default;
            }
        } //End MainForm_FormClosing

        /// <summary>
        /// Handles the RowDoubleClick event of the dataGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Janus.Windows.GridEX.RowActionEventArgs"/> instance containing the event data.</param>
        private void dataGrid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            EditData(e.Row);
        } //End dataGrid_RowDoubleClick

        /// <summary>
        /// Edits the data.
        /// </summary>
        /// <param name="row">The row.</param>
        private void EditData(GridEXRow row)
        {
            try
            {
                // Only record rows open an editor. Double-clicking group headers, totals or the
                // filter row does nothing.
                if (row.RowType == RowType.Record)
                {
                    switch (row.Table.Key)
                    {
                        case "Contacts":
                            // The ID is read as text and parsed. A null cell value throws here and
                            // is caught by the general handler, which shows the generic message.
                            EditContact(int.Parse(row.Cells["ContactID"].Value.ToString()));
                            break;
                        case "CalendarEvents":
                            // Calendar rows are not edited by ID. The schedule is asked for the
                            // appointment bound to the same DataRow.
                            EditCalendarEvent(schedule.GetAppointment(row.DataRow));
                            break;
                        case "Departments":
                            EditDepartment(int.Parse(row.Cells["DepartmentID"].Value.ToString()));
                            break;
                        case "Employees":
                            EditEmployee(int.Parse(row.Cells["EmployeeID"].Value.ToString()));
                            break;
                        case "Notes":
                            EditNote(int.Parse(row.Cells["NoteID"].Value.ToString()));
                            break;
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "EditData", ex);
            }
        } //End EditData

        /// <summary>
        /// Handles the RecordsDeleted event of the dataGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataGrid_RecordsDeleted(object sender, EventArgs e)
        {
            try
            {
                // Show wait cursor
                Cursor.Current = Cursors.WaitCursor;

                // Deleted rows exist only in the local data set until this call writes them to the
                // store.
                DataSystem.Update();
                if (sender == departmentsEmployeesGrid)
                    SetDepartmentsTabs();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "dataGrid_RecordsDeleted", ex);
            }
            finally
            {
                // Show default cursor
                Cursor.Current = Cursors.Default;
            }
        } //End dataGrid_RecordsDeleted

        /// <summary>
        /// Handles the SelectionChanged event of the dataGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The cursor reset in the finally block runs on every selection change, even
                // though this handler never sets a wait cursor.
                UpdateCommands();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "dataGrid_SelectionChanged", ex);
            }
            finally
            {
                // Show default cursor
                Cursor.Current = Cursors.Default;
            }
        } //End dataGrid_SelectionChanged

        /// <summary>
        /// Handles the CurrentLayoutChanging event of the dataGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void dataGrid_CurrentLayoutChanging(object sender, CancelEventArgs e)
        {
            try
            {
                GridEX grid = (GridEX)sender;
                if (grid.CurrentLayout != null)
                {
                    // Calling Update commits the grid's current columns, widths and sorting into
                    // the outgoing layout before it is swapped out. Otherwise changes made in that
                    // view are lost when the user switches layouts.
                    grid.CurrentLayout.Update();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "dataGrid_CurrentLayoutChanging", ex);
            }
        } //End dataGrid_CurrentLayoutChanging

        /// <summary>
        /// Loads the panels layout.
        /// </summary>
        private void LoadPanelsLayout()
        {
            try
            {
                // The layout file sits next to the executable, not in the user profile, so it is
                // shared by everyone who runs this copy.
                string panelsSettingsFile = AppDomain.CurrentDomain.BaseDirectory + "MainFormPanelsSettings.xml";
                // On first run the file does not exist, and the panels keep the layout set up in
                // the designer.
                if (File.Exists(panelsSettingsFile))
                {
                    using (FileStream fs = new FileStream(panelsSettingsFile, FileMode.Open))
                    {
                        panelManager.LoadLayoutFile(fs);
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
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "LoadPanelsLayout", ex);
            }
        } //End LoadPanelsLayout

        /// <summary>
        /// Saves the panels layout.
        /// </summary>
        private void SavePanelsLayout()
        {
            try
            {
                // Panels layout
                FileStream panelsSettingsFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory +
                                                                     "MainFormPanelsSettings.xml", FileMode.Create);
                panelManager.SaveLayoutFile(panelsSettingsFileStream);
                panelsSettingsFileStream.Close();
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "SavePanelsLayout", ex);
            }
        } //End SavePanelsLayout

        /// <summary>
        /// Handles the InputLanguageChanged event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="InputLanguageChangedEventArgs"/> instance containing the event data.</param>
        private void MainForm_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {
            UpdateStatusBar();
        } //End MainForm_InputLanguageChanged

        /// <summary>
        /// Handles the Activated event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            UpdateStatusBar();
        } //End MainForm_Activated

        /// <summary>
        /// Shows the page setup for the open panels.
        /// </summary>
        /// <returns>The result of the last shown dialog.</returns>
        private DialogResult PageSetup()
        {
            // The default is Cancel, so if every panel is closed the caller gets Cancel. Otherwise
            // it gets the result of the last dialog shown, which may be the calendar settings
            // form.
            DialogResult res = DialogResult.Cancel;

            try
            {
                PageSetupDialog dialog = new PageSetupDialog();
                // EnableMetric makes the dialog show margins in millimetres on metric systems
                // while still storing them in hundredths of an inch.
                dialog.EnableMetric = true;

                // New page settings?
                InitPageSettings();

                // Contacts printing
                if (!contactsPanel.Closed)
                {
                    // Stored page settings can point to a printer that no longer exists. They are
                    // then replaced with settings for the default printer.
                    if (!Organizer.Properties.Settings.Default.ContactsPageSettings.PrinterSettings.IsValid)
                    {
                        if (PrinterSettings.InstalledPrinters.Count > 0)
                        {
                            Organizer.Properties.Settings.Default.ContactsPageSettings = new PageSettings(new PrinterSettings());
                            // Margins are in hundredths of an inch, so 50 on each side gives
                            // half-inch margins.
                            Organizer.Properties.Settings.Default.ContactsPageSettings.Margins = new Margins(50, 50, 50, 50);
                        }
                        else
                        {
                            MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                            // With no printers installed, the method returns None at once. No
                            // later panel gets a page setup dialog, and no earlier result is
                            // returned.
                            return DialogResult.None;
                        }
                    }

                    dialog.PageSettings = Organizer.Properties.Settings.Default.ContactsPageSettings;
                    dialog.PrinterSettings = Organizer.Properties.Settings.Default.ContactsPageSettings.PrinterSettings;

                    res = dialog.ShowDialog();

                    if (res == DialogResult.OK)
                    {
                        // The settings are only assigned here. They are persisted when
                        // Settings.Save runs at form closing.
                        Organizer.Properties.Settings.Default.ContactsPageSettings = dialog.PageSettings;
                    }
                }

                // Calendar printing
                if (!calendarPanel.Closed)
                {
                    // Calendar printing is set up through a separate form, not PageSetupDialog.
                    // Its result overwrites res even though no page settings are stored here.
                    CalendarReportsSettingsForm settingForm = new CalendarReportsSettingsForm();
                    res = settingForm.ShowDialog();
                }

                // Notes printing
                if (!notesPanel.Closed)
                {
                    if (!Organizer.Properties.Settings.Default.NotesPageSettings.PrinterSettings.IsValid)
                    {
                        if (PrinterSettings.InstalledPrinters.Count > 0)
                        {
                            Organizer.Properties.Settings.Default.NotesPageSettings = new PageSettings(new PrinterSettings());
                            Organizer.Properties.Settings.Default.NotesPageSettings.Margins = new Margins(50, 50, 50, 50);
                        }
                        else
                        {
                            MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                            return DialogResult.None;
                        }
                    }

                    dialog.PageSettings = Organizer.Properties.Settings.Default.NotesPageSettings;
                    dialog.PrinterSettings = Organizer.Properties.Settings.Default.NotesPageSettings.PrinterSettings;

                    // The same dialog instance is reused, so its settings are replaced before each
                    // ShowDialog. The previous panel's values do not carry over.
                    res = dialog.ShowDialog();

                    if (res == DialogResult.OK)
                    {
                        Organizer.Properties.Settings.Default.NotesPageSettings = dialog.PageSettings;
                    }
                }

                // Departments & Employees printing
                if (!departmentsEmployeesPanel.Closed)
                {
                    if (!Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings.IsValid)
                    {
                        if (PrinterSettings.InstalledPrinters.Count > 0)
                        {
                            Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings =
                                new PageSettings(new PrinterSettings());
                            Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings.Margins =
                                new Margins(50, 50, 50, 50);
                        }
                        else
                        {
                            MessageBox.Show(Resources.NoInstalledPrintersMessage, Global.AssemblyTitle);
                            return DialogResult.None;
                        }
                    }

                    dialog.PageSettings = Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings;
                    dialog.PrinterSettings = Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings.PrinterSettings;

                    res = dialog.ShowDialog();

                    if (res == DialogResult.OK)
                    {
                        Organizer.Properties.Settings.Default.DepartmentsEmployeesPageSettings = dialog.PageSettings;
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "PageSetup", ex);
            }

            return res;
        } //End PageSetup

        /// <summary>
        /// Handles the HelpRequested event of the MainForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="hlpevent">The <see cref="System.Windows.Forms.HelpEventArgs"/> instance containing the event data.</param>
        private void MainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            try
            {
                Global.ShowHelp(@"Pages\Intro.html");
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "MainForm_HelpRequested", ex);
            }
        } //End MainForm_HelpRequested

        /// <summary>
        /// Handles the LinkClicked event of the helpLnk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void helpLnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Global.ShowHelp((sender as Control).Tag.ToString());
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "helpLnk_LinkClicked", ex);
            }
        } //End helpLnk_LinkClicked

        /// <summary>
        /// Handles the KeyDown event of the dataGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void dataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only plain Ctrl+A selects all. Combinations with Shift or Alt are left to the
                // grid.
                if (e.KeyCode == Keys.A && e.Control && !e.Shift && !e.Alt)
                {
                    GridEX gridEx = sender as GridEX;
                    SelectGridEXRows(gridEx.GetRows());
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "dataGrid_KeyDown", ex);
            }
        } //End dataGrid_KeyDown

        /// <summary>
        /// Selects the grid ex rows.
        /// </summary>
        /// <param name="rows">The rows.</param>
        private void SelectGridEXRows(GridEXRow[] rows)
        {
            foreach (GridEXRow row in rows)
            {
                // Only records of the root table are selected. Child-table records are skipped,
                // and group headers are walked recursively so grouped records are reached.
                if (row.RowType == RowType.Record && row.Table == row.GridEX.RootTable)
                {
                    // SelectedItems is indexed by row position. Rows inside groups are added by
                    // their own position after the recursion reaches them.
                    row.GridEX.SelectedItems.Add(row.Position);
                }
                else if (row.RowType == RowType.GroupHeader)
                {
                    SelectGridEXRows(row.GetChildRows());
                }
            }
        } //End SelectGridEXRows

        /// <summary>
        /// Exports to excel.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GridEX grid = null;
                string defaultFileName = "";
                // The first open panel in this order decides what is exported: contacts, then
                // notes, then departments and employees.
                if (!contactsPanel.Closed)
                {
                    grid = contactsGrid;
                    defaultFileName = Resources.ContactsText;
                }
                else if (!calendarPanel.Closed && !mainCalendarPanel.Closed)
                {
                    // When both calendar panels are open, nothing is exported. If only one of them
                    // is open, the checks continue to notes and departments.
                    return;
                }
                else if (!notesPanel.Closed)
                {
                    grid = notesGrid;
                    defaultFileName = Resources.NotesText;
                }
                else if (!departmentsEmployeesPanel.Closed)
                {
                    grid = departmentsEmployeesGrid;
                    // " & " is replaced so that a caption such as "Departments & Employees" gives
                    // a file name without an ampersand.
                    defaultFileName = Resources.DepartmentsEmployeesText.Replace(" & ", "-");
                }
                // If no listed panel is open, the grid stays null and is still assigned to the
                // exporter before the dialog opens.
                gridExporter.GridEX = grid;

                // Ask for export file and path, if no file selected don't export
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel files (*.xls)|*.xls";
                fileDialog.DefaultExt = "xls";
                // The name has the form "<list> (dd-MM-yyyy hh-mm)". "hh" is a 12-hour clock with
                // no AM/PM, so a morning and an evening export at the same clock time get the same
                // default name.
                fileDialog.FileName = defaultFileName + " (" + DateTime.Now.ToString("dd-MM-yyyy") + " " +
                                      DateTime.Now.ToString("hh-mm") + ")";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait cursor is set again because showing the file dialog resets it.
                    Cursor.Current = Cursors.WaitCursor;

                    // Export data to selected Excel file
                    using (FileStream fs = new FileStream(fileDialog.FileName, FileMode.Create))
                    {
                        gridExporter.Export(fs);
                        fs.Flush();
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
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "ExportToExcel", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        } //End ExportToExcel

        /// <summary>
        /// Edits the columns.
        /// </summary>
        private void EditColumns()
        {
            try
            {
                // Contacts
                if (contactsPanel.Visible)
                {
                    // The field chooser is offered only for the Brief and Categories layouts. In
                    // the Details and Cards layouts, this does nothing.
                    if (contactsGrid.CurrentLayout.Key == "Brief" || contactsGrid.CurrentLayout.Key == "Categories")
                    {
                        // Allow remove and add columns
                        contactsGrid.AllowRemoveColumns = Janus.Windows.GridEX.InheritableBoolean.True;
                        contactsGrid.ShowFieldChooser(this, Resources.FieldsText, contactsGrid.RootTable, true);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        } //End EditColumns

        /// <summary>
        /// News the contact.
        /// </summary>
        private void NewContact()
        {
            try
            {
                // A null ID opens the form for a new contact.
                ContactForm form = new ContactForm(null, false);
                form.ShowDialog(this);
                form.Dispose();

                // The form is disposed before this flag is read, so the flag must stay readable
                // after Dispose.
                if (form.GoToCalendarAfterClose)
                {
                    SetCalendarToDate(DateTime.Today);
                    calendarNavigationPanel.Activate();
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "NewContact", ex);
            }
        } //End NewContact

        /// <summary>
        /// Edits the contact.
        /// </summary>
        /// <param name="contactID">The contact ID.</param>
        private void EditContact(int contactID)
        {
            try
            {
                // This check uses the grid's current row, not the contactID passed in. Nothing
                // opens unless the current row is a record.
                if (contactsGrid.GetRow().RowType == RowType.Record)
                {
                    // Setting Owner is what makes the form appear in OwnedForms. That lets the
                    // idle handler close it after a refresh.
                    ContactForm form = new ContactForm(contactID, false) { Owner = this };
                    form.ShowDialog(this);
                    form.Dispose();

                    if (form.GoToCalendarAfterClose)
                    {
                        SetCalendarToDate(DateTime.Today);
                        calendarNavigationPanel.Activate();
                    }
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "EditContact", ex);
            }
        } //End EditContact

        /// <summary>
        /// Handles the CheckedChanged event of the briefContactsRad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void briefContactsRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (briefContactsRad.Checked)
                {
                    contactsGrid.CurrentLayout = contactsGrid.Layouts["Brief"];
                    // The data source is assigned again after each layout switch so the new layout
                    // binds to the contacts list.
                    contactsGrid.DataSource = contactsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "briefContactsRad_CheckedChanged", ex);
            }
        } //End briefContactsRad_CheckedChanged

        /// <summary>
        /// Handles the CheckedChanged event of the detailedContactsRad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void detailedContactsRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (detailedContactsRad.Checked)
                {
                    contactsGrid.CurrentLayout = contactsGrid.Layouts["Details"];
                    contactsGrid.DataSource = contactsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "detailedContactsRad_CheckedChanged", ex);
            }
        } //End detailedContactsRad_CheckedChanged

        /// <summary>
        /// Handles the CheckedChanged event of the contactsCardsRad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contactsCardsRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (contactsCardsRad.Checked)
                {
                    contactsGrid.CurrentLayout = contactsGrid.Layouts["Cards"];
                    contactsGrid.DataSource = contactsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "contactsCardsRad_CheckedChanged", ex);
            }
        } //End contactsCardsRad_CheckedChanged

        /// <summary>
        /// Handles the CheckedChanged event of the contactsCategoriesRad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contactsCategoriesRad_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (contactsCategoriesRad.Checked)
                {
                    contactsGrid.CurrentLayout = contactsGrid.Layouts["Categories"];
                    contactsGrid.DataSource = contactsBindingSource;
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "contactsCategoriesRad_CheckedChanged", ex);
            }
        } //End contactsCategoriesRad_CheckedChanged

        /// <summary>
        /// Handles the FormattingRow event of the contactsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Janus.Windows.GridEX.RowLoadEventArgs"/> instance containing the event data.</param>
        private void contactsGrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.RowType == RowType.Record)
            {
                // In the Cards layout, each card is titled with the first and last name, joined by
                // one space. A missing first name leaves a leading space.
                e.Row.CardCaptionText =
                    e.Row.Cells[contactsGrid.RootTable.Columns["FirstName"].Index].Text + " " +
                    e.Row.Cells[contactsGrid.RootTable.Columns["LastName"].Index].Text;
            }
        } //End contactsGrid_FormattingRow

        /// <summary>
        /// Handles the KeyDown event of the contactsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void contactsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // Marking the key as handled stops the grid's own delete handling from running
                    // as well. contactsGrid.Delete still raises DeletingRecords, which asks for
                    // confirmation.
                    e.Handled = true;
                    contactsGrid.Delete();

                    // The deletion is written to the store straight away, not on the next idle
                    // update.
                    DataSystem.Update();
                }
                else if (e.KeyCode == Keys.A && e.Control && !e.Shift && !e.Alt)
                {
                    SelectGridEXRows(contactsGrid.GetRows());
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "contactsGrid_KeyDown", ex);
            }
        } //End contactsGrid_KeyDown

        /// <summary>
        /// Handles the KeyPress event of the contactsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void contactsGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typing a letter jumps to the first contact whose last name starts with it. The
                // filter row is excluded so that typing filter text is not taken as a search.
                if (char.IsLetter(e.KeyChar) && contactsGrid.GetRow().RowType != RowType.FilterRow)
                {
                    contactsGrid.Find(contactsGrid.RootTable.Columns["LastName"], Janus.Windows.GridEX.ConditionOperator.BeginsWith, e.KeyChar.ToString(), -1,
                                      1);
                }
            }
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "contactsGrid_KeyPress", ex);
            }
        } //End contactsGrid_KeyPress

        /// <summary>
        /// Handles the DeletingRecords event of the contactsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void contactsGrid_DeletingRecords(object sender, CancelEventArgs e)
        {
            if (MessageBox.Show(Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
            {
                // Cancelling here leaves the selected records in the grid, so the
                // DataSystem.Update call that follows has nothing new to write.
                e.Cancel = true;
            }
            // The wait cursor is set even when the user answers No, and it stays until something
            // resets the cursor.
            Cursor.Current = Cursors.WaitCursor;
        } //End contactsGrid_DeletingRecords

        /// <summary>
        /// Handles the RowCountChanged event of the contactsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void contactsGrid_RowCountChanged(object sender, EventArgs e)
        {
            // The status bar is refreshed after each row count change so it matches the rows
            // currently shown, for example after filtering or deleting.
            UpdateStatusBar();
        } //End contactsGrid_RowCountChanged

        #endregion

    }
}
