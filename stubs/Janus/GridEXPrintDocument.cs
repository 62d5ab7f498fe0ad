// Stand-in for the Janus GridEX print document: a PrintDocument that prints the columns and rows
// its grid shows, page by page, with the column headers at the top of each page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Prints the rows of a grid as it shows them.
    /// </summary>
    public class GridEXPrintDocument : PrintDocument
    {
        private List<GridEXColumn> columns;
        private List<GridEXRow> rows;
        private int nextRow;

        /// <summary>Creates the document.</summary>
        public GridEXPrintDocument() { }

        /// <summary>Creates the document in a container.</summary>
        public GridEXPrintDocument(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>The grid printed.</summary>
        public GridEX GridEX { get; set; }

        /// <summary>Whether screen colours are turned into print colours (the rows are printed in black on white either way).</summary>
        public bool TranslateSystemColors { get; set; }

        /// <summary>Takes the grid's columns and rows as they are shown now.</summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            columns = GridEX == null ? new List<GridEXColumn>() : GridEX.ShownColumns;
            rows = GridEX == null ? new List<GridEXRow>() : GridEX.ShownRows;
            nextRow = 0;
        }

        /// <summary>Prints the column headers and as many rows as fit on the page.</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle bounds = e.MarginBounds;
            Graphics g = e.Graphics;
            using (Font font = new Font(GridEX == null ? SystemFonts.DefaultFont : GridEX.Font, FontStyle.Regular))
            using (Font bold = new Font(font, FontStyle.Bold))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.LineAlignment = StringAlignment.Center;
                int lineHeight = (int)Math.Ceiling(font.GetHeight(g)) + 6;

                // The widths are scaled down when the columns are wider than the page.
                int total = 0;
                foreach (GridEXColumn column in columns)
                    total += Math.Max(column.Width, 1);
                float scale = total > bounds.Width ? (float)bounds.Width / total : 1f;
                float[] widths = new float[columns.Count];
                for (int j = 0; j < columns.Count; j++)
                    widths[j] = Math.Max(columns[j].Width, 1) * scale;

                float y = bounds.Top;
                float x = bounds.Left;
                for (int j = 0; j < columns.Count; j++)
                {
                    RectangleF cell = new RectangleF(x, y, widths[j], lineHeight);
                    g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                    g.DrawString(columns[j].Caption, bold, Brushes.Black, Inset(cell), format);
                    x += widths[j];
                }
                y += lineHeight;

                while (nextRow < rows.Count)
                {
                    GridEXRow row = rows[nextRow];
                    int height = lineHeight;
                    object[] values = new object[columns.Count];
                    for (int j = 0; j < columns.Count; j++)
                    {
                        values[j] = GridEX.GetShownValue(row, columns[j], j == 0);
                        Image image = values[j] as Image;
                        if (image != null)
                            height = Math.Max(height, Math.Min(image.Height + 4, 104));
                    }
                    // A row that does not fit goes to the next page, unless it is the first on this one.
                    if (y + height > bounds.Bottom && y > bounds.Top + lineHeight)
                        break;

                    x = bounds.Left;
                    if (row.RowType == RowType.GroupHeader)
                    {
                        RectangleF line = new RectangleF(x, y, SumOf(widths), height);
                        g.FillRectangle(Brushes.WhiteSmoke, line);
                        g.DrawString(values.Length > 0 ? values[0] as string : "", bold, Brushes.Black, Inset(line), format);
                    }
                    else
                    {
                        for (int j = 0; j < columns.Count; j++)
                        {
                            RectangleF cell = new RectangleF(x, y, widths[j], height);
                            if (j == 0)
                                cell = new RectangleF(x + row.Level * 12, y, Math.Max(widths[j] - row.Level * 12, 1), height);
                            Image image = values[j] as Image;
                            if (image != null)
                                DrawImage(g, image, Inset(cell));
                            else
                                g.DrawString(CellText(values[j], columns[j]), font, Brushes.Black, Inset(cell), format);
                            x += widths[j];
                        }
                    }
                    g.DrawLine(Pens.LightGray, bounds.Left, y + height, bounds.Left + SumOf(widths), y + height);
                    y += height;
                    nextRow++;
                }
            }
            e.HasMorePages = nextRow < rows.Count;
        }

        private static string CellText(object value, GridEXColumn column)
        {
            if (value is bool)
                return (bool)value ? "\u2713" : "";
            return GridEXCell.Format(value, column.FormatString);
        }

        private static float SumOf(float[] widths)
        {
            float sum = 0;
            foreach (float width in widths)
                sum += width;
            return sum;
        }

        private static RectangleF Inset(RectangleF cell)
        {
            return new RectangleF(cell.X + 2, cell.Y + 1, Math.Max(cell.Width - 4, 1), Math.Max(cell.Height - 2, 1));
        }

        /// <summary>Draws an image fitted into a cell, keeping its proportions.</summary>
        private static void DrawImage(Graphics g, Image image, RectangleF cell)
        {
            float ratio = Math.Min(cell.Width / image.Width, cell.Height / image.Height);
            ratio = Math.Min(ratio, 1f);
            g.DrawImage(image, cell.X, cell.Y, image.Width * ratio, image.Height * ratio);
        }
    }
}
