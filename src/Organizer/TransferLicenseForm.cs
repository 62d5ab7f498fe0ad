/*
 * Lets the user move this installation's license to another computer. The constructor switches
 * keyboard input to US English when that layout is installed, then fills the product name into the
 * two message labels. Typing a serial number enables the transfer button. After a Yes to the
 * warning, Licenser.TransferLicense turns that serial number into a registration number, which is
 * shown read-only and sets transferCommited. Once that flag is set, OK asks for confirmation
 * before closing.
 */
using System;
using System.Windows.Forms;
using CalvaNo;

namespace Organizer
{
    public partial class TransferLicenseForm : Form
    {
        /// <summary>
        /// Set only after a successful transfer; okBtn_Click reads it to decide whether closing
        /// needs confirmation.
        /// </summary>
        private bool transferCommited;

        public TransferLicenseForm()
        {
            try
            {
                System.Globalization.CultureInfo gr_culture_info = new System.Globalization.CultureInfo("en-US");
                InputLanguage en_input_lang = InputLanguage.FromCulture(gr_culture_info);
                // Switches only if the en-US layout is among the installed input languages;
                // otherwise the current layout stays.
                if (InputLanguage.InstalledInputLanguages.IndexOf(en_input_lang) >= 0)
                    InputLanguage.CurrentInputLanguage = en_input_lang;
            }
            catch (CaughtedException error)
            {
                // CaughtedException messages are shown as they are; any other exception gets the
                // generic message and is recorded under the form and method name.
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "TransferLicenseForm", ex);
            }

            InitializeComponent();

            try
            {
                // Must run after InitializeComponent, because the format strings are the label
                // texts it assigns; message2Lbl's text holds a single {0} for the product name.
                message1Lbl.Text = String.Format(message1Lbl.Text, Global.AssemblyProduct, Global.AssemblyProduct);
                message2Lbl.Text = String.Format(message2Lbl.Text, Global.AssemblyProduct);
            }

            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "TransferLicenseForm", ex);
            }
        }

        private void othersSerialNumberTxtBox_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text enables the button. The designer already upper-cases input and
            // caps it at 29 characters, and no other format check happens here.
            transferLicenseBtn.Enabled = othersSerialNumberTxtBox.Text != "";
        }

        private void transferLicenseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the form and the flag unchanged.
                if (MessageBox.Show(Properties.Resources.TransferLicenseConfirmationMessage,
                    Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                    DialogResult.Yes)
                {
                    string registrationNumber;
                    try
                    {
                        registrationNumber = Licenser.TransferLicense(othersSerialNumberTxtBox.Text);
                    }
                    catch (InvalidCodeException)
                    {
                        // Mapped to an empty result so it reaches the same failure branch as an
                        // empty return value.
                        registrationNumber = "";
                    }
                    // A malformed serial number ends in an empty result: the transfer failed. The
                    // flag stays false, so OK closes without asking.
                    if (registrationNumber == "")
                    {
                        MessageBox.Show(Properties.Resources.TransferLicenseFailedMessage, Global.AssemblyTitle);
                        return;
                    }
                    else
                    {
                        othersRegistrationNumberTxtBox.Text = registrationNumber;
                        transferCommited = true;
                    }
                }
            }

            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ExceptionHandler.RecordException(Name, "transferLicenseBtn_Click", ex);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Short-circuit: the confirmation box appears only after a committed transfer, and
                // any answer but Yes keeps the form open.
                if (transferCommited && MessageBox.Show(Properties.Resources.TransferLicenseFormCloseConfirmationMessage,
                        Global.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                        DialogResult.Yes)
                    return;
                
                Close();
            }

            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "okBtn_Click", ex);
            }
        }
    }
}
