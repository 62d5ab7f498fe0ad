// Stand-in for the parts of a ComponentOne C1Report definition: sections, fields, the page/column
// layout, the data source and the two enums the Organizer sets. All sizes are twips (1/1440 inch).
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace C1.C1Report
{
    /// <summary>
    /// Page breaks a section forces.
    /// </summary>
    public enum ForcePageBreakEnum
    {
        /// <summary>No forced break.</summary>
        None,
        /// <summary>A new page between one occurrence of the section and whatever data follows it.</summary>
        Between
    }

    /// <summary>
    /// Order in which the sections fill a page of several columns.
    /// </summary>
    public enum ColumnLayoutEnum
    {
        /// <summary>Down the first column, then down the next.</summary>
        ColumnFirst,
        /// <summary>Across a row of columns, then the next row.</summary>
        RowFirst
    }

    /// <summary>
    /// Where the report takes its rows from.
    /// </summary>
    public class DataSource
    {
        /// <summary>The rows to print: a DataTable (its current rows).</summary>
        public object Recordset { get; set; }
    }

    /// <summary>
    /// Page margins and columns of a report. A margin below zero means "the page settings' margin".
    /// </summary>
    public class Layout
    {
        /// <summary>Number of columns (labels across).</summary>
        public int Columns { get; set; } = 1;
        /// <summary>Order in which the columns fill.</summary>
        public ColumnLayoutEnum ColumnLayout { get; set; }
        /// <summary>Distance from one column to the next; 0 spreads the columns over the page width.</summary>
        public double Width { get; set; }
        /// <summary>Left page margin.</summary>
        public double MarginLeft { get; set; } = -1;
        /// <summary>Top page margin.</summary>
        public double MarginTop { get; set; } = -1;
        /// <summary>Right page margin.</summary>
        public double MarginRight { get; set; } = -1;
        /// <summary>Bottom page margin.</summary>
        public double MarginBottom { get; set; } = -1;
        /// <summary>Gap between label columns; a part of Width, which is the column pitch.</summary>
        public double LabelSpacingX { get; set; }
        /// <summary>Gap between label rows; a part of the Detail height, which is the row pitch.</summary>
        public double LabelSpacingY { get; set; }
    }

    /// <summary>
    /// A band of the report: Header, Detail, Footer or "&lt;group&gt; Header/Footer".
    /// </summary>
    public class Section
    {
        internal readonly Collection<Field> SectionFields = new Collection<Field>();

        /// <summary>Section name.</summary>
        public string Name { get; internal set; }
        /// <summary>Height; it grows to hold a growing field.</summary>
        public double Height { get; set; }
        /// <summary>Forced page break.</summary>
        public ForcePageBreakEnum ForcePageBreak { get; set; }
    }

    /// <summary>
    /// A text box of a section whose Text is an expression evaluated for each row.
    /// </summary>
    public class Field
    {
        /// <summary>Field name.</summary>
        public string Name { get; internal set; }
        /// <summary>The expression printed, e.g. [LastName]&amp;" "&amp;[FirstName].</summary>
        public string Text { get; set; }
        /// <summary>Font of the text.</summary>
        public Font Font { get; set; }
        /// <summary>Position in the section.</summary>
        public double Left { get; set; }
        /// <summary>Position in the section.</summary>
        public double Top { get; set; }
        /// <summary>Size of the box.</summary>
        public double Width { get; set; }
        /// <summary>Size of the box.</summary>
        public double Height { get; set; }
        /// <summary>Inset of the text in the box.</summary>
        public double MarginLeft { get; set; }
        /// <summary>Inset of the text in the box.</summary>
        public double MarginTop { get; set; }
        internal StringAlignment Align { get; set; }
        /// <summary>The box grows (and may run on over pages) to hold all of its text.</summary>
        internal bool CanGrow { get; set; }
    }

    /// <summary>
    /// The sections of a report by name.
    /// </summary>
    public class SectionCollection : KeyedCollection<string, Section>
    {
        internal SectionCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Key of a section.</summary>
        protected override string GetKeyForItem(Section item)
        {
            return item.Name;
        }
    }

    /// <summary>
    /// All the fields of a report by name.
    /// </summary>
    public class FieldCollection : KeyedCollection<string, Field>
    {
        internal FieldCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Key of a field.</summary>
        protected override string GetKeyForItem(Field item)
        {
            return item.Name;
        }
    }
}
