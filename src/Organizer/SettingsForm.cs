using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Janus.Windows.Schedule;
using Organizer.Properties;

namespace Organizer
{
    /// <summary>
    /// The program's settings: the calendar event categories and the options the main form applies
    /// after OK. The categories are edited in the shared data set (the main form saves them on OK and
    /// rejects them on Cancel); the options reach Settings.Default only on OK (the main form saves them).
    /// </summary>
    public partial class SettingsForm : Form
    {
        #region Private Fields

        // true while the controls are filled from a category, so that their events write nothing back
        private bool loadingCategory;

        // set on OK; read by the main form after the form is disposed
        private bool remindersNeedClearing;

        #endregion Private Fields

        #region Constructors

        public SettingsForm(Schedule schedule)
        {
            InitializeComponent();

            try
            {
                categoriesBindingSource.DataSource = DataSystem.DataSet;
                categoriesBindingSource.DataMember = "CalendarEventCategories";

                // Options; the schedule's DayColumns is the value in use (the main form stores it on closing)
                dayColumnsNumBox.Value = Math.Max(dayColumnsNumBox.Minimum, Math.Min(dayColumnsNumBox.Maximum, schedule.DayColumns));
                departmentsTabPositionCmbBox.Items.Add(new ComboItem("Επάνω", DockStyle.Top));
                departmentsTabPositionCmbBox.Items.Add(new ComboItem("Κάτω", DockStyle.Bottom));
                departmentsTabPositionCmbBox.SelectedIndex = Settings.Default.DepartmentsTabPosition == DockStyle.Top ? 0 : 1;
                hideUniqueDepartmentTabChkBox.Checked = Settings.Default.HideUniqueDepartmentTab;
                hideUniqueOwnerHeaderChkBox.Checked = Settings.Default.HideUniqueOwnerHeader;
                reductiveDataChkBox.Checked = Settings.Default.ReductiveDataEnabled;
                minFragmentNumBox.Value = Math.Max(minFragmentNumBox.Minimum, Math.Min(minFragmentNumBox.Maximum, Settings.Default.MinCalendarEventsDateFragment));
                maxFragmentNumBox.Value = Math.Max(maxFragmentNumBox.Minimum, Math.Min(maxFragmentNumBox.Maximum, Settings.Default.MaxCalendarEventsDateFragment));
                reductiveDataChkBox_CheckedChanged(null, EventArgs.Empty);

                upperCaseChkBox.Checked = Settings.Default.UpperCase;
                phonesBookletPageBreakChkBox.Checked = Settings.Default.PhonesBookletPageBreakOnNewLetter;
                imagesFormatCmbBox.Items.Add(new ComboItem("JPEG", "Jpeg"));
                imagesFormatCmbBox.Items.Add(new ComboItem("BMP", "Bmp"));
                imagesFormatCmbBox.SelectedIndex = Settings.Default.ImagesFormat == "Jpeg" ? 0 : 1;
                FillInputLanguages();

                ShowCategory();
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "SettingsForm", ex);
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the changes accepted with OK can replace the schedule's appointments: the
        /// categories (and the events of a deleted category) changed, or the window of the loaded
        /// events changed. Valid after the form is disposed.
        /// </summary>
        public bool RemindersNeedClearing
        {
            get { return remindersNeedClearing; }
        }

        #endregion Properties

        #region Private Procedures

        /// <summary>
        /// Lists the installed input languages by culture name, and keeps the stored one even when it
        /// is not installed here.
        /// </summary>
        private void FillInputLanguages()
        {
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
            {
                // a layout without a culture (the invariant one) cannot be stored by name
                if (language.Culture.Name.Length > 0 && FindComboItem(inputLanguageCmbBox, language.Culture.Name) == -1)
                {
                    inputLanguageCmbBox.Items.Add(new ComboItem(language.Culture.DisplayName, language.Culture.Name));
                }
            }

            if (FindComboItem(inputLanguageCmbBox, Settings.Default.InputLanguage) == -1)
            {
                inputLanguageCmbBox.Items.Add(new ComboItem(new CultureInfo(Settings.Default.InputLanguage).DisplayName, Settings.Default.InputLanguage));
            }
            inputLanguageCmbBox.SelectedIndex = FindComboItem(inputLanguageCmbBox, Settings.Default.InputLanguage);
        }

        /// <summary>
        /// The index of the ComboItem holding the value, or -1.
        /// </summary>
        private static int FindComboItem(ComboBox comboBox, object value)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (((ComboItem)comboBox.Items[i]).Value.Equals(value))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The category selected in the list, or null.
        /// </summary>
        private OrganizerDataSet.CalendarEventCategoriesRow CurrentCategory
        {
            get
            {
                System.Data.DataRowView current = categoriesBindingSource.Current as System.Data.DataRowView;
                return current == null ? null : (OrganizerDataSet.CalendarEventCategoriesRow)current.Row;
            }
        }

        /// <summary>
        /// Fills the category controls from the selected category.
        /// </summary>
        private void ShowCategory()
        {
            OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;

            loadingCategory = true;
            try
            {
                categoryPropertiesPnl.Enabled = row != null;
                renameBtn.Enabled = row != null;
                // category 1 is the default one and is never deleted
                deleteBtn.Enabled = row != null && row.CalendarEventCategoryID != 1;

                if (row == null)
                {
                    nameTxtBox.Text = "";
                    return;
                }

                nameTxtBox.Text = row.CategoryName;
                backgroundColorPnl.BackColor = ToColor(row.BackgroundColor);
                textColorPnl.BackColor = ToColor(row.TextColor);
                borderColorPnl.BackColor = ToColor(row.BorderColor);
                boldChkBox.Checked = row.FontBold;
                italicChkBox.Checked = row.FontItalic;
                strikeoutChkBox.Checked = row.FontStrikeout;
                underlineChkBox.Checked = row.FontUnderline;

                if (iconPicBox.Image != null)
                {
                    iconPicBox.Image.Dispose();
                }
                iconPicBox.Image = row.IsIconNull() ? null : Image.FromStream(new MemoryStream(row.Icon));
            }
            finally
            {
                loadingCategory = false;
            }
        }

        /// <summary>
        /// A colour stored as text holding a signed ARGB integer; other text gives no colour (the
        /// control's own).
        /// </summary>
        private static Color ToColor(string value)
        {
            int argb;
            return int.TryParse(value, out argb) ? Color.FromArgb(argb) : Color.Empty;
        }

        /// <summary>
        /// True when the name is not empty and no other category has it.
        /// </summary>
        private bool IsValidCategoryName(string name, OrganizerDataSet.CalendarEventCategoriesRow except)
        {
            if (name.Length == 0)
            {
                return false;
            }

            foreach (OrganizerDataSet.CalendarEventCategoriesRow row in DataSystem.DataSet.CalendarEventCategories)
            {
                if (row != except && row.RowState != System.Data.DataRowState.Deleted &&
                    string.Compare(row.CategoryName.Trim(), name, true, CultureInfo.CurrentCulture) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void categoriesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ShowCategory();
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "categoriesBindingSource_CurrentChanged", ex);
            }
        }

        /// <summary>
        /// Adds a category with the name typed and the default look, and selects it.
        /// </summary>
        private void addBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string name = nameTxtBox.Text.Trim();

                if (!IsValidCategoryName(name, null))
                {
                    MessageBox.Show(Resources.InvalidCategoryNameMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }

                OrganizerDataSet.CalendarEventCategoriesRow row = DataSystem.DataSet.CalendarEventCategories.NewCalendarEventCategoriesRow();
                row.CategoryName = name;
                DataSystem.DataSet.CalendarEventCategories.AddCalendarEventCategoriesRow(row);

                categoriesBindingSource.Position = categoriesBindingSource.Find("CalendarEventCategoryID", row.CalendarEventCategoryID);
                ShowCategory();
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "addBtn_Click", ex);
            }
        }

        /// <summary>
        /// Gives the selected category the name typed.
        /// </summary>
        private void renameBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;
                string name = nameTxtBox.Text.Trim();

                if (!IsValidCategoryName(name, row))
                {
                    MessageBox.Show(Resources.InvalidCategoryNameMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }

                row.CategoryName = name;
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "renameBtn_Click", ex);
            }
        }

        /// <summary>
        /// Deletes the selected category after a confirmation. Its events lose their category (the
        /// relation sets it to null), which stands for the default category 1.
        /// </summary>
        private void deleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;

                if (row == null || row.CalendarEventCategoryID == 1)
                {
                    return;
                }

                if (MessageBox.Show(Resources.DeleteConfirmation, Global.AssemblyTitle, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    row.Delete();
                    ShowCategory();
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "deleteBtn_Click", ex);
            }
        }

        /// <summary>
        /// Lets the user choose one of the three colours of the selected category; the button's Tag
        /// names the column and the panel beside it shows the colour.
        /// </summary>
        private void colorBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;
                Button button = (Button)sender;
                Panel panel = button == backgroundColorBtn ? backgroundColorPnl : button == textColorBtn ? textColorPnl : borderColorPnl;

                colorDialog.Color = panel.BackColor;
                if (row != null && colorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    row[(string)button.Tag] = colorDialog.Color.ToArgb().ToString();
                    panel.BackColor = colorDialog.Color;
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "colorBtn_Click", ex);
            }
        }

        /// <summary>
        /// Stores a font flag of the selected category; the check box's Tag names the column.
        /// </summary>
        private void fontChkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;
                CheckBox checkBox = (CheckBox)sender;

                if (!loadingCategory && row != null)
                {
                    row[(string)checkBox.Tag] = checkBox.Checked;
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "fontChkBox_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Gives the selected category the icon of an image file, reduced to 16x16 and stored as PNG
        /// bytes.
        /// </summary>
        private void iconBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;

                openFileDialog.Title = Resources.OpenFileDialogTitle;
                if (row != null && openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    using (Image image = Image.FromFile(openFileDialog.FileName))
                    using (Bitmap icon = new Bitmap(image, 16, 16))
                    using (MemoryStream stream = new MemoryStream())
                    {
                        icon.Save(stream, ImageFormat.Png);
                        row.Icon = stream.ToArray();
                    }
                    ShowCategory();
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "iconBtn_Click", ex);
            }
        }

        private void removeIconBtn_Click(object sender, EventArgs e)
        {
            try
            {
                OrganizerDataSet.CalendarEventCategoriesRow row = CurrentCategory;

                if (row != null && !row.IsIconNull())
                {
                    row["Icon"] = DBNull.Value;
                    ShowCategory();
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "removeIconBtn_Click", ex);
            }
        }

        private void reductiveDataChkBox_CheckedChanged(object sender, EventArgs e)
        {
            minFragmentNumBox.Enabled = reductiveDataChkBox.Checked;
            maxFragmentNumBox.Enabled = reductiveDataChkBox.Checked;
        }

        /// <summary>
        /// Copies the options to Settings.Default (the main form saves them) and closes with OK.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string inputLanguage = (string)((ComboItem)inputLanguageCmbBox.SelectedItem).Value;
                int minFragment = (int)minFragmentNumBox.Value;
                int maxFragment = (int)maxFragmentNumBox.Value;

                // A new window of loaded events, or changed categories, can replace the appointments.
                remindersNeedClearing = DataSystem.DataSet.CalendarEventCategories.GetChanges() != null ||
                    DataSystem.DataSet.CalendarEvents.GetChanges() != null ||
                    reductiveDataChkBox.Checked != Settings.Default.ReductiveDataEnabled ||
                    (reductiveDataChkBox.Checked && (minFragment != Settings.Default.MinCalendarEventsDateFragment ||
                        maxFragment != Settings.Default.MaxCalendarEventsDateFragment));

                if (inputLanguage != Settings.Default.InputLanguage)
                {
                    // the input language is chosen only when the main form starts
                    MessageBox.Show(Resources.InputLanguageChangedMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                }

                Settings.Default.DayColumns = (int)dayColumnsNumBox.Value;
                Settings.Default.DepartmentsTabPosition = (DockStyle)((ComboItem)departmentsTabPositionCmbBox.SelectedItem).Value;
                Settings.Default.HideUniqueDepartmentTab = hideUniqueDepartmentTabChkBox.Checked;
                Settings.Default.HideUniqueOwnerHeader = hideUniqueOwnerHeaderChkBox.Checked;
                Settings.Default.ReductiveDataEnabled = reductiveDataChkBox.Checked;
                Settings.Default.MinCalendarEventsDateFragment = minFragment;
                Settings.Default.MaxCalendarEventsDateFragment = maxFragment;
                Settings.Default.UpperCase = upperCaseChkBox.Checked;
                Settings.Default.InputLanguage = inputLanguage;
                Settings.Default.ImagesFormat = (string)((ComboItem)imagesFormatCmbBox.SelectedItem).Value;
                Settings.Default.PhonesBookletPageBreakOnNewLetter = phonesBookletPageBreakChkBox.Checked;

                DialogResult = DialogResult.OK;
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "okBtn_Click", ex);
            }
        }

        #endregion Private Procedures
    }
}
