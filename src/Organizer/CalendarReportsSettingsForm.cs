using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Organizer.Properties;

namespace Organizer
{
    /// <summary>
    /// Edits the calendar print settings: the page, the hours printed in the daily and weekly views and
    /// the page layout of the weekly and monthly views. They are saved with the other settings when the
    /// main form closes.
    /// </summary>
    public partial class CalendarReportsSettingsForm : Form
    {
        // the page settings edited here; stored only on OK
        private PageSettings pageSettings;

        #region Constructors

        public CalendarReportsSettingsForm()
        {
            InitializeComponent();

            try
            {
                pageSettings = Settings.Default.CalendarPageSettings == null ? new PageSettings() :
                    (PageSettings)Settings.Default.CalendarPageSettings.Clone();
                dailyStartTimeNumBox.Value = (decimal)Settings.Default.CalendarPrintDailyStartTime;
                dailyEndTimeNumBox.Value = (decimal)Settings.Default.CalendarPrintDailyEndTime;
                weeklyStartTimeNumBox.Value = (decimal)Settings.Default.CalendarPrintWeeklyStartTime;
                weeklyEndTimeNumBox.Value = (decimal)Settings.Default.CalendarPrintWeeklyEndTime;
                // 0 stands for the automatic layout
                weeklyLayoutChkBox.Checked = Settings.Default.CalendarWeeklyLayout == 0;
                monthlyLayoutChkBox.Checked = Settings.Default.CalendarMonthlyLayout == 0;
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "CalendarReportsSettingsForm", ex);
            }
        }

        #endregion Constructors

        #region Private Procedures

        private void pageSetupBtn_Click(object sender, EventArgs e)
        {
            try
            {
                PageSetupDialog dialog = new PageSetupDialog();
                dialog.PageSettings = pageSettings;
                dialog.PrinterSettings = pageSettings.PrinterSettings;
                dialog.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "pageSetupBtn_Click", ex);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // An end before its start is refused.
                if (dailyEndTimeNumBox.Value <= dailyStartTimeNumBox.Value ||
                    weeklyEndTimeNumBox.Value <= weeklyStartTimeNumBox.Value)
                {
                    MessageBox.Show(Resources.RecurrenceDatesError, Global.AssemblyTitle);
                    return;
                }

                Settings.Default.CalendarPageSettings = pageSettings;
                Settings.Default.CalendarPrintDailyStartTime = (float)dailyStartTimeNumBox.Value;
                Settings.Default.CalendarPrintDailyEndTime = (float)dailyEndTimeNumBox.Value;
                Settings.Default.CalendarPrintWeeklyStartTime = (float)weeklyStartTimeNumBox.Value;
                Settings.Default.CalendarPrintWeeklyEndTime = (float)weeklyEndTimeNumBox.Value;
                Settings.Default.CalendarWeeklyLayout = weeklyLayoutChkBox.Checked ? 0 : 1;
                Settings.Default.CalendarMonthlyLayout = monthlyLayoutChkBox.Checked ? 0 : 1;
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
