using System;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Asks whether a recurring calendar event is edited as the clicked occurrence or as the whole series.
    /// </summary>
    public partial class EditRecurrenceForm : Form
    {
        #region Constructors

        /// <summary>
        /// A non-empty subject is shown at the head of the question.
        /// </summary>
        public EditRecurrenceForm(string subject)
        {
            InitializeComponent();

            if (!String.IsNullOrEmpty(subject))
                messageLbl.Text = "\"" + subject + "\": " + messageLbl.Text;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the whole series is to be edited.
        /// </summary>
        public bool Series
        {
            get { return seriesRad.Checked; }
        }

        #endregion Properties
    }
}
