using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Asks whether a department note is only removed from the department or deleted altogether.
    /// </summary>
    public partial class DeleteNoteForm : Form
    {
        #region Constructors

        public DeleteNoteForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// True when the note itself is deleted; false when only its link to the department goes.
        /// </summary>
        public bool CompleteDelete
        {
            get { return completeDeleteRad.Checked; }
        }

        #endregion Properties
    }
}
