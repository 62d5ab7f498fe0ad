using System;
using System.Threading;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// The window shown while the program starts. It runs on its own thread (Global.ShowSplash),
    /// so Close may come from another thread, also before the window is shown.
    /// </summary>
    public partial class SplashForm : Form
    {
        // set when Close is called before the window could be closed
        private bool closeRequested;

        /// <summary>
        /// Set once the splash is drawn.
        /// </summary>
        public static readonly ManualResetEvent Drawn = new ManualResetEvent(false);

        #region Constructors

        public SplashForm()
        {
            InitializeComponent();
            titleLbl.Text = Global.AssemblyTitle;
            versionLbl.Text = "Έκδοση " + Global.AssemblyVersion;
        }

        #endregion Constructors

        /// <summary>
        /// Closes the splash on its own thread.
        /// </summary>
        public new void Close()
        {
            closeRequested = true;
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(base.Close));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Refresh();
            Drawn.Set();
            if (closeRequested)
                base.Close();
        }
    }
}
