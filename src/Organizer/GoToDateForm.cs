using System;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// Asks for the date the calendar goes to.
    /// </summary>
    public partial class GoToDateForm : Form
    {
        #region Constructors

        public GoToDateForm()
        {
            InitializeComponent();
            dateCalendar.SetDate(DateTime.Today);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The date chosen by the user.
        /// </summary>
        public DateTime Date
        {
            get { return dateCalendar.SelectionStart.Date; }
        }

        #endregion Properties
    }
}
