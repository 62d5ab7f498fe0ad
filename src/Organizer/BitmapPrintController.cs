using System.Drawing;
using System.Drawing.Printing;

namespace Organizer
{
    /// <summary>
    /// Prints each page through a bitmap. Mono's printer graphics (libgdiplus) place text and
    /// images in points rather than hundredths of an inch, so a page is drawn as the preview draws
    /// it and handed to the printer as one image, scaled back by 72/100.
    /// </summary>
    public class BitmapPrintController : PrintController
    {
        private readonly StandardPrintController printer = new StandardPrintController();
        private Graphics printerGraphics;
        private Bitmap page;

        public override void OnStartPrint(PrintDocument document, PrintEventArgs e)
        {
            printer.OnStartPrint(document, e);
        }

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            printerGraphics = printer.OnStartPage(document, e);
            page = new Bitmap(e.PageBounds.Width * 3, e.PageBounds.Height * 3);
            page.SetResolution(100, 100);
            Graphics graphics = Graphics.FromImage(page);
            graphics.ScaleTransform(3, 3);
            return graphics;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            e.Graphics.Dispose();
            printerGraphics.DrawImage(page, new RectangleF(0, 0, e.PageBounds.Width * 0.72f, e.PageBounds.Height * 0.72f),
                new RectangleF(0, 0, page.Width, page.Height), GraphicsUnit.Pixel);
            page.Dispose();
            printer.OnEndPage(document, e);
        }

        public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
        {
            printer.OnEndPrint(document, e);
        }
    }
}
