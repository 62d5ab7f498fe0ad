using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// The program's entry point.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Starts the program: a Greek culture for the texts and the amounts in words, the splash,
        /// then the main window. An error of the main window's constructor is shown to the user
        /// and ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The texts are Greek and Global.ConvertCurrencyToString expects the Greek decimal
            // separator, whatever the system's locale.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("el-GR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("el-GR");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Global.ShowSplash();
            // Mono's text drawing crashes when the splash's thread and this one draw at the same
            // time, so the main window is built once the splash is drawn.
            SplashForm.Drawn.WaitOne(5000);

            MainForm mainForm;
            try
            {
                mainForm = new MainForm();
            }
            catch (Exception e)
            {
                // The constructor has recorded the error; its message is meant for the user.
                Global.CloseSplash();
                MessageBox.Show(e.Message, Global.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.AddMessageFilter(new HelpKeyFilter());
            Application.Run(mainForm);
        }

        /// <summary>
        /// Mono turns no F1 into a help request: the key asks the focused control's form for help,
        /// as Windows does.
        /// </summary>
        private sealed class HelpKeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Control control = Control.FromChildHandle(m.HWnd);
                if (m.Msg != 0x100 || m.WParam.ToInt32() != (int)Keys.F1 || control == null || control.FindForm() == null)
                {
                    return false;
                }
                typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control.FindForm(), new object[] { new HelpEventArgs(Control.MousePosition) });
                return true;
            }
        }
    }
}
