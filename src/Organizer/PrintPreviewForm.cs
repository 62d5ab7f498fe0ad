using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Organizer
{
    /// <summary>
    /// The modal print preview of a document, with its print button.
    /// </summary>
    public class PrintPreviewForm : PrintPreviewDialog
    {
        #region Constructors

        public PrintPreviewForm(PrintDocument document)
        {
            Document = document;
            // Mono's print button (tag 0 of its tool bar) only writes "do print here"
            foreach (Control control in Controls)
                if (control is ToolBar)
                    ((ToolBar)control).ButtonClick += toolBar_ButtonClick;
        }

        #endregion Constructors

        #region Private Procedures

        /// <summary>
        /// The print button prints the previewed document as the Print commands do, on its printer.
        /// </summary>
        private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            try
            {
                if (e.Button.Tag is int && (int)e.Button.Tag == 0)
                    Global.PrintDocument(Document);
            }
            catch (CaughtedException error)
            {
                MessageBox.Show(error.Message, Global.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(Name, "toolBar_ButtonClick", ex);
            }
        }

        #endregion Private Procedures
    }
}
