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
        }

        #endregion Constructors
    }
}
