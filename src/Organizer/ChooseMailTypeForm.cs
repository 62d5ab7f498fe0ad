using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// The e-mail address of the contacts that a message to several contacts goes to.
    /// </summary>
    public enum MailAddressType
    {
        Personal,
        Work,
        PersonalThenWork,
        WorkThenPersonal
    }

    /// <summary>
    /// Asks which e-mail address of the selected contacts is used.
    /// </summary>
    public partial class ChooseMailTypeForm : Form
    {
        #region Constructors

        public ChooseMailTypeForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The address chosen by the user.
        /// </summary>
        public MailAddressType MailAddress
        {
            get
            {
                if (workRad.Checked)
                    return MailAddressType.Work;
                if (personalThenWorkRad.Checked)
                    return MailAddressType.PersonalThenWork;
                if (workThenPersonalRad.Checked)
                    return MailAddressType.WorkThenPersonal;
                return MailAddressType.Personal;
            }
        }

        #endregion Properties
    }
}
