using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Asks whether a recurring calendar event is deleted as the clicked occurrence or as the whole series.
    /// </summary>
    public partial class DeleteRecurrenceForm : Form
    {
        #region Constructors

        public DeleteRecurrenceForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the whole series is to be deleted.
        /// </summary>
        public bool Series
        {
            get { return seriesRad.Checked; }
        }

        #endregion Properties
    }
}
