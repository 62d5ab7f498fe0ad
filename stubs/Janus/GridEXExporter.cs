// Stand-in for the Janus GridEX exporter: writes the columns and rows a grid shows as an Excel
// 2003 XML spreadsheet (SpreadsheetML), which Excel and LibreOffice open, also under an .xls name.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Janus.Windows.GridEX.Export
{
    /// <summary>
    /// Exports the rows of a grid to a spreadsheet.
    /// </summary>
    public class GridEXExporter : Component
    {
        private const string SpreadsheetNamespace = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>Creates the exporter.</summary>
        public GridEXExporter() { }

        /// <summary>Creates the exporter in a container.</summary>
        public GridEXExporter(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>The grid exported.</summary>
        public GridEX GridEX { get; set; }

        /// <summary>
        /// Writes a sheet with a header row of column captions and one row per row shown: numbers,
        /// dates and texts keep their type; images are left out. The stream stays open.
        /// </summary>
        public void Export(Stream stream)
        {
            if (GridEX == null)
                throw new InvalidOperationException("No grid to export.");
            var columns = GridEX.ShownColumns;
            var rows = GridEX.ShownRows;

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("", "Workbook", SpreadsheetNamespace);
                writer.WriteAttributeString("xmlns", "ss", null, SpreadsheetNamespace);

                writer.WriteStartElement("", "Styles", SpreadsheetNamespace);
                WriteStyle(writer, "Header", true, null);
                WriteStyle(writer, "Date", false, "General Date");
                writer.WriteEndElement();

                writer.WriteStartElement("", "Worksheet", SpreadsheetNamespace);
                string name = GridEX.RootTable.Key;
                writer.WriteAttributeString("ss", "Name", SpreadsheetNamespace, string.IsNullOrEmpty(name) ? "Sheet1" : name);
                writer.WriteStartElement("", "Table", SpreadsheetNamespace);
                foreach (GridEXColumn column in columns)
                {
                    writer.WriteStartElement("", "Column", SpreadsheetNamespace);
                    writer.WriteAttributeString("ss", "Width", SpreadsheetNamespace,
                        (Math.Max(column.Width, 20) * 0.75).ToString(CultureInfo.InvariantCulture));
                    writer.WriteEndElement();
                }

                writer.WriteStartElement("", "Row", SpreadsheetNamespace);
                foreach (GridEXColumn column in columns)
                    WriteCell(writer, column.Caption, "Header");
                writer.WriteEndElement();

                foreach (GridEXRow row in rows)
                {
                    writer.WriteStartElement("", "Row", SpreadsheetNamespace);
                    for (int j = 0; j < columns.Count; j++)
                    {
                        object value = GridEX.GetShownValue(row, columns[j], j == 0);
                        if (value is System.Drawing.Image)
                            value = null;
                        WriteCell(writer, value, row.RowType == RowType.GroupHeader ? "Header" : null);
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndElement(); // Table
                writer.WriteEndElement(); // Worksheet
                writer.WriteEndElement(); // Workbook
                writer.WriteEndDocument();
            }
        }

        private static void WriteStyle(XmlWriter writer, string id, bool bold, string numberFormat)
        {
            writer.WriteStartElement("", "Style", SpreadsheetNamespace);
            writer.WriteAttributeString("ss", "ID", SpreadsheetNamespace, id);
            if (bold)
            {
                writer.WriteStartElement("", "Font", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Bold", SpreadsheetNamespace, "1");
                writer.WriteEndElement();
            }
            if (numberFormat != null)
            {
                writer.WriteStartElement("", "NumberFormat", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Format", SpreadsheetNamespace, numberFormat);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>Writes a cell with the type of its value (an empty cell for null).</summary>
        private static void WriteCell(XmlWriter writer, object value, string style)
        {
            writer.WriteStartElement("", "Cell", SpreadsheetNamespace);
            if (value is DateTime && style == null)
                style = "Date";
            if (style != null)
                writer.WriteAttributeString("ss", "StyleID", SpreadsheetNamespace, style);
            if (value != null && !(value is DBNull))
            {
                string type;
                string text;
                if (value is DateTime)
                {
                    type = "DateTime";
                    text = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                }
                else if (value is bool)
                {
                    type = "Boolean";
                    text = (bool)value ? "1" : "0";
                }
                else if (value is byte || value is sbyte || value is short || value is ushort || value is int ||
                         value is uint || value is long || value is ulong || value is float || value is double || value is decimal)
                {
                    type = "Number";
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    type = "String";
                    text = value.ToString();
                }
                writer.WriteStartElement("", "Data", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Type", SpreadsheetNamespace, type);
                writer.WriteString(text);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}
