using System;
using System.Windows.Forms;
using CalvaNo;

namespace Organizer
{
    /// <summary>
    /// Shows the program's title, version, description and copyright, and its licence: the status with
    /// the days and runs left, the serial number, the registration and the transfer of the licence.
    /// </summary>
    public partial class AboutForm : Form
    {
        #region Constructors

        public AboutForm()
        {
            InitializeComponent();

            try
            {
                titleLbl.Text = Global.AssemblyTitle;
                versionLbl.Text = "Έκδοση " + Global.AssemblyVersion;
                descriptionLbl.Text = Global.AssemblyDescription;
                copyrightLbl.Text = Global.AssemblyCopyright;
                ShowLicenseState();
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "AboutForm", ex);
            }
        }

        #endregion Constructors

        #region Private Procedures

        /// <summary>
        /// Shows the licence status, the days and runs left of a trial and the serial number.
        /// Registration is offered only while the program is not registered.
        /// </summary>
        private void ShowLicenseState()
        {
            switch (Licenser.Status)
            {
                case LicenseStatus.Registered:
                    statusLbl.Text = "Η εφαρμογή είναι καταχωρημένη.";
                    break;
                case LicenseStatus.Trial:
                    statusLbl.Text = String.Format("Δοκιμαστική έκδοση: απομένουν {0} ημέρες και {1} εκτελέσεις.",
                        Licenser.DaysLeft, Licenser.ExecutionsLeft);
                    break;
                case LicenseStatus.Expired:
                    statusLbl.Text = "Η δοκιμαστική περίοδος έχει λήξει.";
                    break;
                default:
                    statusLbl.Text = "Η εφαρμογή δεν είναι καταχωρημένη.";
                    break;
            }
            serialNumberTxtBox.Text = Licenser.SerialNumber;

            bool registered = Licenser.Status == LicenseStatus.Registered;
            registrationNumberTxtBox.ReadOnly = registered;
            registerBtn.Enabled = !registered;
            if (registered)
                registrationNumberTxtBox.Text = Licenser.RegistrationNumber;
        }

        private void registerBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed number is taken with or without its dashes.
                string typed = registrationNumberTxtBox.Text.Replace("-", "").Trim().ToUpper();
                if (typed != "" && typed == Licenser.RegistrationNumber.Replace("-", ""))
                {
                    Licenser.RegisterApp();
                    MessageBox.Show(Properties.Resources.ApplicationRegisteredMessage, Global.AssemblyTitle);
                    ShowLicenseState();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.RegistrationFailedMessage, Global.AssemblyTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "registerBtn_Click", ex);
            }
        }

        private void transferLicenseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                using (TransferLicenseForm transferLicenseForm = new TransferLicenseForm())
                {
                    transferLicenseForm.ShowDialog(this);
                }
                ShowLicenseState();
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "transferLicenseBtn_Click", ex);
            }
        }

        #endregion Private Procedures
    }
}
