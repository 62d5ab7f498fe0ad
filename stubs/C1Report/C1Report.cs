// Stand-in for the ComponentOne C1Report component: loads a report definition (from a report file
// by name, or from a ReportDefinition string), takes its rows from DataSource.Recordset and draws
// its sections, groups and label columns page by page on Document, a PrintDocument.
//
// Report file format (plain XML; sizes in twips, expressions as the Organizer writes them):
// <Reports>
//   <Report Name="..." Tag="description" Sort="LastName, FirstName">
//     <Layout Columns="3" ColumnLayout="RowFirst" Width="3969" MarginLeft="0" MarginTop="255"
//             MarginRight="0" MarginBottom="0" LabelSpacingX="0" LabelSpacingY="0" />
//     <Group Name="LastName" GroupBy="UCase(Left([LastName],1))" />
//     <Section Name="Header|LastName Header|Detail|LastName Footer|Footer" Height="300" ForcePageBreak="None">
//       <Field Name="..." Text='[LastName]&amp;" "&amp;[FirstName]' Left="0" Top="0" Width="3000" Height="300"
//              MarginLeft="0" MarginTop="0" Font="Arial, 10pt, style=Bold" Align="Near|Center|Far" CanGrow="true" />
//     </Section>
//   </Report>
// </Reports>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml;

namespace C1.C1Report
{
    /// <summary>
    /// A report: its definition, its data and the document that prints it.
    /// </summary>
    public class C1Report : Component, ISupportInitialize
    {
        #region Fields

        /// <summary>Twips per 1/100 inch, the unit of the print graphics.</summary>
        private const double TwipsPerUnit = 14.4;

        private readonly List<KeyValuePair<string, string>> groups = new List<KeyValuePair<string, string>>();
        private string reportName;
        private string reportDefinition;
        private string sort;
        private PrintDocument document;
        private List<List<PageItem>> pages;
        private int pageIndex;

        #endregion

        #region Public Methods

        /// <summary>
        /// An empty report.
        /// </summary>
        public C1Report()
        {
            DataSource = new DataSource();
            Clear();
        }

        /// <summary>Name of the printed document.</summary>
        public string ReportName
        {
            get { return reportName; }
            set
            {
                reportName = value;
                document.DocumentName = value;
            }
        }

        /// <summary>
        /// The definition as the XML of one Report element; empty or null leaves an empty report.
        /// </summary>
        public string ReportDefinition
        {
            get { return reportDefinition; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Clear();
                    return;
                }
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(value);
                Read(xml.DocumentElement);
            }
        }

        /// <summary>The description the definition gives (for labels: the sheet).</summary>
        public object Tag { get; set; }

        /// <summary>The document that prints the report.</summary>
        public PrintDocument Document
        {
            get { return document; }
        }

        /// <summary>Where the rows come from.</summary>
        public DataSource DataSource { get; private set; }

        /// <summary>Sections by name.</summary>
        public SectionCollection Sections { get; private set; }

        /// <summary>Fields of every section by name.</summary>
        public FieldCollection Fields { get; private set; }

        /// <summary>Margins and columns.</summary>
        public Layout Layout { get; private set; }

        /// <summary>
        /// The names of the reports in a report file.
        /// </summary>
        public string[] GetReportInfo(string fileName)
        {
            List<string> names = new List<string>();
            foreach (XmlElement report in ReadFile(fileName).DocumentElement.SelectNodes("Report"))
            {
                names.Add(report.GetAttribute("Name"));
            }
            return names.ToArray();
        }

        /// <summary>
        /// Loads a report of a report file by name, dropping every earlier change.
        /// </summary>
        public void Load(string fileName, string reportName)
        {
            foreach (XmlElement report in ReadFile(fileName).DocumentElement.SelectNodes("Report"))
            {
                if (report.GetAttribute("Name") == reportName)
                {
                    Read(report);
                    return;
                }
            }
            throw new ArgumentException("Report '" + reportName + "' not found in " + fileName);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases the document.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                document.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods: definition

        private static XmlDocument ReadFile(string fileName)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(fileName);
            return xml;
        }

        /// <summary>
        /// Empty definition and a fresh document (so no page settings of an earlier use stay).
        /// </summary>
        private void Clear()
        {
            reportDefinition = null;
            sort = null;
            groups.Clear();
            Tag = null;
            Sections = new SectionCollection();
            Fields = new FieldCollection();
            Layout = new Layout();
            if (document != null)
            {
                document.Dispose();
            }
            document = new PrintDocument();
            document.DocumentName = reportName;
            document.BeginPrint += Document_BeginPrint;
            document.PrintPage += Document_PrintPage;
        }

        private void Read(XmlElement report)
        {
            Clear();
            reportDefinition = report.OuterXml;
            Tag = report.HasAttribute("Tag") ? report.GetAttribute("Tag") : null;
            sort = report.GetAttribute("Sort");
            XmlElement layout = report["Layout"];
            if (layout != null)
            {
                Layout.Columns = (int)Number(layout, "Columns", 1);
                if (layout.HasAttribute("ColumnLayout"))
                {
                    Layout.ColumnLayout = (ColumnLayoutEnum)Enum.Parse(typeof(ColumnLayoutEnum), layout.GetAttribute("ColumnLayout"));
                }
                Layout.Width = Number(layout, "Width", 0);
                Layout.MarginLeft = Number(layout, "MarginLeft", -1);
                Layout.MarginTop = Number(layout, "MarginTop", -1);
                Layout.MarginRight = Number(layout, "MarginRight", -1);
                Layout.MarginBottom = Number(layout, "MarginBottom", -1);
                Layout.LabelSpacingX = Number(layout, "LabelSpacingX", 0);
                Layout.LabelSpacingY = Number(layout, "LabelSpacingY", 0);
            }
            foreach (XmlElement group in report.SelectNodes("Group"))
            {
                groups.Add(new KeyValuePair<string, string>(group.GetAttribute("Name"), group.GetAttribute("GroupBy")));
            }
            FontConverter fonts = new FontConverter();
            foreach (XmlElement sectionNode in report.SelectNodes("Section"))
            {
                Section section = new Section();
                section.Name = sectionNode.GetAttribute("Name");
                section.Height = Number(sectionNode, "Height", 0);
                if (sectionNode.HasAttribute("ForcePageBreak"))
                {
                    section.ForcePageBreak = (ForcePageBreakEnum)Enum.Parse(typeof(ForcePageBreakEnum), sectionNode.GetAttribute("ForcePageBreak"));
                }
                Sections.Add(section);
                foreach (XmlElement fieldNode in sectionNode.SelectNodes("Field"))
                {
                    Field field = new Field();
                    field.Name = fieldNode.GetAttribute("Name");
                    field.Text = fieldNode.GetAttribute("Text");
                    field.Font = (Font)fonts.ConvertFromInvariantString(fieldNode.HasAttribute("Font") ? fieldNode.GetAttribute("Font") : "Arial, 10pt");
                    field.Left = Number(fieldNode, "Left", 0);
                    field.Top = Number(fieldNode, "Top", 0);
                    field.Width = Number(fieldNode, "Width", 0);
                    field.Height = Number(fieldNode, "Height", 0);
                    field.MarginLeft = Number(fieldNode, "MarginLeft", 0);
                    field.MarginTop = Number(fieldNode, "MarginTop", 0);
                    if (fieldNode.HasAttribute("Align"))
                    {
                        field.Align = (StringAlignment)Enum.Parse(typeof(StringAlignment), fieldNode.GetAttribute("Align"));
                    }
                    field.CanGrow = fieldNode.GetAttribute("CanGrow") == "true";
                    section.SectionFields.Add(field);
                    Fields.Add(field);
                }
            }
        }

        private static double Number(XmlElement node, string name, double defaultValue)
        {
            return node.HasAttribute(name) ? double.Parse(node.GetAttribute(name), CultureInfo.InvariantCulture) : defaultValue;
        }

        #endregion

        #region Private Methods: printing

        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            pages = null;
            pageIndex = 0;
        }

        /// <summary>
        /// Lays out every page on the first call (measuring needs the printer's graphics), then
        /// draws one page per call.
        /// </summary>
        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Display;
            if (pages == null)
            {
                pages = new Paginator(this, e).Run();
            }
            using (StringFormat format = new StringFormat())
            {
                foreach (PageItem item in pages[pageIndex])
                {
                    format.Alignment = item.Field.Align;
                    e.Graphics.DrawString(item.Text, item.Field.Font, Brushes.Black, item.Bounds, format);
                }
            }
            pageIndex++;
            e.HasMorePages = pageIndex < pages.Count;
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// A text drawn on a page, in 1/100 inch.
        /// </summary>
        private sealed class PageItem
        {
            public Field Field;
            public string Text;
            public RectangleF Bounds;
        }

        /// <summary>
        /// Runs through the rows and places the sections on pages and columns (positions in twips).
        /// </summary>
        private sealed class Paginator
        {
            private readonly C1Report report;
            private readonly Graphics graphics;
            private readonly List<List<PageItem>> pages = new List<List<PageItem>>();
            private readonly double left, top, bottom, columnWidth;
            private double y, rowHeight;
            private int column;
            private bool pendingBreak;

            public Paginator(C1Report report, PrintPageEventArgs e)
            {
                this.report = report;
                graphics = e.Graphics;
                Layout layout = report.Layout;
                left = layout.MarginLeft >= 0 ? layout.MarginLeft : e.MarginBounds.Left * TwipsPerUnit;
                top = layout.MarginTop >= 0 ? layout.MarginTop : e.MarginBounds.Top * TwipsPerUnit;
                double right = layout.MarginRight >= 0 ? e.PageBounds.Width * TwipsPerUnit - layout.MarginRight : e.MarginBounds.Right * TwipsPerUnit;
                bottom = layout.MarginBottom >= 0 ? e.PageBounds.Height * TwipsPerUnit - layout.MarginBottom : e.MarginBounds.Bottom * TwipsPerUnit;
                columnWidth = layout.Width > 0 ? layout.Width : (right - left) / Math.Max(1, layout.Columns);
                NewPage();
            }

            /// <summary>
            /// Header; for each row the group footers and headers whose key changes, then Detail;
            /// the last group footers; Footer.
            /// </summary>
            public List<List<PageItem>> Run()
            {
                List<DataRow> rows = new List<DataRow>();
                DataTable table = report.DataSource.Recordset as DataTable;
                if (table != null)
                {
                    foreach (DataRowView view in new DataView(table, "", report.sort, DataViewRowState.CurrentRows))
                    {
                        rows.Add(view.Row);
                    }
                }
                int groupCount = report.groups.Count;
                Emit("Header", rows.Count > 0 ? rows[0] : null, true);
                string[] keys = null;
                DataRow previous = null;
                foreach (DataRow row in rows)
                {
                    string[] rowKeys = new string[groupCount];
                    int changed = keys == null ? 0 : groupCount;
                    for (int i = 0; i < groupCount; i++)
                    {
                        rowKeys[i] = ReportExpression.AsText(ReportExpression.Evaluate(report.groups[i].Value, row));
                        if (keys != null && changed == groupCount && rowKeys[i] != keys[i])
                        {
                            changed = i;
                        }
                    }
                    if (keys != null)
                    {
                        for (int i = groupCount - 1; i >= changed; i--)
                        {
                            Emit(report.groups[i].Key + " Footer", previous, false);
                        }
                    }
                    for (int i = changed; i < groupCount; i++)
                    {
                        Emit(report.groups[i].Key + " Header", row, true);
                    }
                    Emit("Detail", row, true);
                    keys = rowKeys;
                    previous = row;
                }
                for (int i = groupCount - 1; i >= 0 && previous != null; i--)
                {
                    Emit(report.groups[i].Key + " Footer", previous, false);
                }
                pendingBreak = false;
                Emit("Footer", previous, false);
                return pages;
            }

            /// <summary>
            /// Places one section for a row. A growing field that does not fit even a whole column
            /// runs on in the next columns or pages.
            /// </summary>
            private void Emit(string sectionName, DataRow row, bool startsData)
            {
                if (!report.Sections.Contains(sectionName))
                {
                    return;
                }
                Section section = report.Sections[sectionName];
                if (pendingBreak && startsData)
                {
                    pendingBreak = false;
                    NewPage();
                }
                List<PageItem> items = new List<PageItem>();
                foreach (Field field in section.SectionFields)
                {
                    items.Add(new PageItem { Field = field, Text = ReportExpression.AsText(ReportExpression.Evaluate(field.Text, row)) });
                }
                double height = SectionHeight(section.Height, items, 0);
                bool rowFirst = report.Layout.ColumnLayout == ColumnLayoutEnum.RowFirst && report.Layout.Columns > 1;
                if (rowFirst && column >= report.Layout.Columns)
                {
                    column = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                // A section keeps together unless it is taller than a whole column.
                if (y + height > bottom && y > top && (rowFirst || height <= bottom - top))
                {
                    if (rowFirst)
                    {
                        NewPage();
                    }
                    else
                    {
                        NextColumn();
                    }
                }
                double shift = 0;
                while (true)
                {
                    double x = left + column * columnWidth;
                    List<PageItem> rest = new List<PageItem>();
                    foreach (PageItem item in items)
                    {
                        Field field = item.Field;
                        double space = bottom - y - (field.Top - shift) - field.MarginTop;
                        string text = item.Text;
                        if (!rowFirst && field.CanGrow && space > 0 && Measure(text, field) > space)
                        {
                            int fitted, lines;
                            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
                            {
                                graphics.MeasureString(text, field.Font, new SizeF(Unit(TextWidth(field)), Unit(space)), format, out fitted, out lines);
                            }
                            fitted = Math.Max(1, fitted);
                            rest.Add(new PageItem { Field = field, Text = text.Substring(fitted).TrimStart() });
                            text = text.Substring(0, fitted);
                        }
                        double textHeight = field.Height - field.MarginTop;
                        if (field.CanGrow)
                        {
                            textHeight = Math.Max(textHeight, Measure(text, field));
                        }
                        pages[pages.Count - 1].Add(new PageItem
                        {
                            Field = field,
                            Text = text,
                            Bounds = new RectangleF(Unit(x + field.Left + field.MarginLeft), Unit(y + field.Top - shift + field.MarginTop),
                                Unit(TextWidth(field)), Unit(textHeight))
                        });
                    }
                    if (rest.Count == 0)
                    {
                        break;
                    }
                    // The rest runs on from the top of the next column or page.
                    shift = double.MaxValue;
                    foreach (PageItem item in rest)
                    {
                        shift = Math.Min(shift, item.Field.Top);
                    }
                    items = rest;
                    height = SectionHeight(0, items, shift);
                    NextColumn();
                }
                if (rowFirst)
                {
                    column++;
                    rowHeight = Math.Max(rowHeight, height);
                }
                else
                {
                    y += height;
                }
                pendingBreak |= section.ForcePageBreak == ForcePageBreakEnum.Between;
            }

            private double SectionHeight(double height, List<PageItem> items, double shift)
            {
                foreach (PageItem item in items)
                {
                    if (item.Field.CanGrow)
                    {
                        height = Math.Max(height, item.Field.Top - shift + item.Field.MarginTop + Measure(item.Text, item.Field));
                    }
                }
                return height;
            }

            /// <summary>Height of a field's text wrapped in its width, in twips.</summary>
            private double Measure(string text, Field field)
            {
                return graphics.MeasureString(text, field.Font, (int)Unit(TextWidth(field))).Height * TwipsPerUnit;
            }

            private static double TextWidth(Field field)
            {
                return Math.Max(1, field.Width - field.MarginLeft);
            }

            private static float Unit(double twips)
            {
                return (float)(twips / TwipsPerUnit);
            }

            private void NextColumn()
            {
                column++;
                y = top;
                if (column >= report.Layout.Columns)
                {
                    NewPage();
                }
            }

            private void NewPage()
            {
                pages.Add(new List<PageItem>());
                y = top;
                column = 0;
                rowHeight = 0;
            }
        }

        #endregion
    }
}
