// Stand-in for the Janus GridEX layout objects: layouts, tables, columns and groups, their keyed
// collections, and the layout text that SaveLayoutFile/LoadLayoutFile and LayoutString use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Xml;
using Janus.Windows.Common;

namespace Janus.Windows.GridEX
{
    #region GridEXLayout

    /// <summary>
    /// A named view of a grid: its root table with the columns it shows.
    /// </summary>
    public class GridEXLayout
    {
        private GridEXTable rootTable;
        private View view;

        /// <summary>Creates an empty layout.</summary>
        public GridEXLayout() { }

        /// <summary>Creates an empty layout with the given key.</summary>
        public GridEXLayout(string key)
        {
            Key = key;
        }

        /// <summary>The key that finds the layout in GridEX.Layouts.</summary>
        public string Key { get; set; }

        /// <summary>Whether the records are shown as lines or as cards.</summary>
        public View View
        {
            get { return view; }
            set
            {
                view = value;
                if (GridEX != null && GridEX.CurrentLayout == this)
                    GridEX.RefreshLayout();
            }
        }

        /// <summary>The grid that holds the layout.</summary>
        public GridEX GridEX { get; internal set; }

        /// <summary>The table the layout shows.</summary>
        public GridEXTable RootTable
        {
            get { return rootTable; }
            set
            {
                rootTable = value;
                if (rootTable != null)
                    rootTable.SetGridEX(GridEX);
                if (GridEX != null && GridEX.CurrentLayout == this)
                    GridEX.RefreshLayout();
            }
        }

        /// <summary>
        /// The layout as text (the format of SaveLayoutFile, one Layout element). Setting it makes
        /// the tables and columns it describes; null or empty text leaves the layout as it is.
        /// </summary>
        public string LayoutString
        {
            get
            {
                StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    Write(writer);
                return text.ToString();
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;
                XmlDocument document = new XmlDocument();
                document.LoadXml(value);
                Read(document.DocumentElement, true);
                if (GridEX != null && GridEX.CurrentLayout == this)
                    GridEX.RefreshLayout();
            }
        }

        /// <summary>
        /// Takes the column widths, order and visibility the grid shows now into this layout.
        /// </summary>
        public void Update()
        {
            if (GridEX != null && GridEX.CurrentLayout == this)
                GridEX.TakeColumnState();
        }

        internal void Write(XmlWriter writer)
        {
            writer.WriteStartElement("Layout");
            writer.WriteAttributeString("Key", Key ?? "");
            writer.WriteAttributeString("View", View.ToString());
            if (RootTable != null)
                RootTable.Write(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads a Layout element. With create, missing tables and columns are made; otherwise only
        /// the widths, order and visibility of the existing ones are set.
        /// </summary>
        internal void Read(XmlElement element, bool create)
        {
            if (create && element.HasAttribute("Key"))
                Key = element.GetAttribute("Key");
            if (create && element.HasAttribute("View"))
                View = (View)Enum.Parse(typeof(View), element.GetAttribute("View"));
            XmlElement tableElement = element["Table"];
            if (tableElement == null)
                return;
            if (RootTable == null)
            {
                if (!create)
                    return;
                RootTable = new GridEXTable();
            }
            RootTable.Read(tableElement, create);
        }
    }

    /// <summary>The layouts of a grid, found by key.</summary>
    public class GridEXLayoutCollection : KeyedItemCollection<GridEXLayout>
    {
        internal GridEXLayoutCollection(GridEX grid) : base(layout => layout.Key)
        {
            ItemAdded += delegate(GridEXLayout item)
            {
                item.GridEX = grid;
                if (item.RootTable != null)
                    item.RootTable.SetGridEX(grid);
            };
        }
    }

    #endregion

    #region GridEXTable

    /// <summary>
    /// A table of a layout: the columns shown for one list of the data source, its filter, its
    /// groups and its child tables.
    /// </summary>
    public class GridEXTable
    {
        private GridEXFilterCondition filterCondition;

        /// <summary>Creates an empty table.</summary>
        public GridEXTable()
        {
            Columns = new GridEXColumnCollection(this);
            Groups = new GridEXGroupCollection(this);
            ChildTables = new GridEXTableCollection(this);
        }

        /// <summary>Creates an empty table with the given key.</summary>
        public GridEXTable(string key) : this()
        {
            Key = key;
        }

        /// <summary>The key of the table (the name of its list, e.g. "Contacts").</summary>
        public string Key { get; set; }

        /// <summary>The list the table shows: empty for the grid's list, or the name of a DataRelation for a child table.</summary>
        public string DataMember { get; set; }

        /// <summary>The text shown for the table.</summary>
        public string Caption { get; set; }

        /// <summary>The columns of the table.</summary>
        public GridEXColumnCollection Columns { get; private set; }

        /// <summary>The columns the rows are grouped by, outermost first.</summary>
        public GridEXGroupCollection Groups { get; private set; }

        /// <summary>The tables whose rows are shown under each row of this table.</summary>
        public GridEXTableCollection ChildTables { get; private set; }

        /// <summary>The table this is a child of, or null.</summary>
        public GridEXTable ParentTable { get; internal set; }

        /// <summary>The grid that shows the table.</summary>
        public GridEX GridEX { get; private set; }

        /// <summary>The condition the rows must meet to be shown, or null for all rows.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get { return filterCondition; }
            set
            {
                filterCondition = value;
                if (GridEX != null)
                    GridEX.InvalidateRows();
            }
        }

        /// <summary>Removes the filter of the table.</summary>
        public void RemoveFilter()
        {
            FilterCondition = null;
        }

        internal void SetGridEX(GridEX grid)
        {
            GridEX = grid;
            foreach (GridEXTable child in ChildTables)
                child.SetGridEX(grid);
        }

        internal void Changed()
        {
            if (GridEX != null)
                GridEX.RefreshLayout();
        }

        internal void Write(XmlWriter writer)
        {
            writer.WriteStartElement("Table");
            writer.WriteAttributeString("Key", Key ?? "");
            if (DataMember != null)
                writer.WriteAttributeString("DataMember", DataMember);
            if (Caption != null)
                writer.WriteAttributeString("Caption", Caption);
            foreach (GridEXColumn column in Columns)
            {
                writer.WriteStartElement("Column");
                writer.WriteAttributeString("Key", column.Key ?? "");
                if (column.DataMember != null)
                    writer.WriteAttributeString("DataMember", column.DataMember);
                if (column.Caption != null)
                    writer.WriteAttributeString("Caption", column.Caption);
                writer.WriteAttributeString("Width", column.Width.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Visible", column.Visible ? "True" : "False");
                writer.WriteAttributeString("Position", column.Position.ToString(CultureInfo.InvariantCulture));
                writer.WriteAttributeString("ColumnType", column.ColumnType.ToString());
                if (column.FormatString != null)
                    writer.WriteAttributeString("FormatString", column.FormatString);
                writer.WriteEndElement();
            }
            foreach (GridEXGroup group in Groups)
            {
                writer.WriteStartElement("Group");
                writer.WriteAttributeString("Column", group.Column == null ? "" : group.Column.Key);
                writer.WriteEndElement();
            }
            foreach (GridEXTable child in ChildTables)
                child.Write(writer);
            writer.WriteEndElement();
        }

        internal void Read(XmlElement element, bool create)
        {
            if (create)
            {
                if (element.HasAttribute("Key"))
                    Key = element.GetAttribute("Key");
                if (element.HasAttribute("DataMember"))
                    DataMember = element.GetAttribute("DataMember");
                if (element.HasAttribute("Caption"))
                    Caption = element.GetAttribute("Caption");
            }
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null)
                    continue;
                if (child.Name == "Column")
                {
                    string key = child.GetAttribute("Key");
                    GridEXColumn column = Columns[key];
                    if (column == null)
                    {
                        if (!create)
                            continue;
                        column = new GridEXColumn(key);
                        if (child.HasAttribute("DataMember"))
                            column.DataMember = child.GetAttribute("DataMember");
                        if (child.HasAttribute("Caption"))
                            column.Caption = child.GetAttribute("Caption");
                        if (child.HasAttribute("ColumnType"))
                            column.ColumnType = (ColumnType)Enum.Parse(typeof(ColumnType), child.GetAttribute("ColumnType"));
                        if (child.HasAttribute("FormatString"))
                            column.FormatString = child.GetAttribute("FormatString");
                        Columns.Add(column);
                    }
                    if (child.HasAttribute("Width"))
                        column.Width = int.Parse(child.GetAttribute("Width"), CultureInfo.InvariantCulture);
                    if (child.HasAttribute("Visible"))
                        column.Visible = child.GetAttribute("Visible") == "True";
                    if (child.HasAttribute("Position"))
                        column.Position = int.Parse(child.GetAttribute("Position"), CultureInfo.InvariantCulture);
                }
                else if (child.Name == "Group" && create)
                {
                    GridEXColumn column = Columns[child.GetAttribute("Column")];
                    if (column != null)
                        Groups.Add(new GridEXGroup(column));
                }
                else if (child.Name == "Table")
                {
                    GridEXTable table = ChildTables[child.GetAttribute("Key")];
                    if (table == null)
                    {
                        if (!create)
                            continue;
                        table = new GridEXTable();
                        ChildTables.Add(table);
                    }
                    table.Read(child, create);
                }
            }
        }
    }

    /// <summary>The child tables of a table, found by key.</summary>
    public class GridEXTableCollection : KeyedItemCollection<GridEXTable>
    {
        internal GridEXTableCollection(GridEXTable parent) : base(table => table.Key)
        {
            ItemAdded += delegate(GridEXTable item)
            {
                item.ParentTable = parent;
                item.SetGridEX(parent.GridEX);
            };
            Changed += delegate { parent.Changed(); };
        }
    }

    #endregion

    #region GridEXColumn

    /// <summary>
    /// A column of a table: the field it shows and how.
    /// </summary>
    public class GridEXColumn
    {
        private string caption;
        private int width = 100;
        private bool visible = true;
        private int position = -1;

        /// <summary>Creates a column.</summary>
        public GridEXColumn() { }

        /// <summary>Creates a column with the given key.</summary>
        public GridEXColumn(string key)
        {
            Key = key;
        }

        /// <summary>Creates a column with the given key and caption.</summary>
        public GridEXColumn(string key, string caption) : this(key)
        {
            this.caption = caption;
        }

        /// <summary>The key of the column.</summary>
        public string Key { get; set; }

        /// <summary>The field shown; null or empty means the key. A field missing from the data makes an unbound column.</summary>
        public string DataMember { get; set; }

        /// <summary>The header text; the key when not set.</summary>
        public string Caption
        {
            get { return caption ?? Key; }
            set { caption = value; Changed(); }
        }

        /// <summary>The width in pixels.</summary>
        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                if (Table != null && Table.GridEX != null)
                    Table.GridEX.SetColumnWidth(this);
            }
        }

        /// <summary>Whether the column is shown.</summary>
        public bool Visible
        {
            get { return visible; }
            set { if (visible != value) { visible = value; Changed(); } }
        }

        /// <summary>The place of the column among the shown columns; its index when not set.</summary>
        public int Position
        {
            get { return position < 0 ? Index : position; }
            set { position = value; }
        }

        /// <summary>How the cells are shown.</summary>
        public ColumnType ColumnType { get; set; }

        /// <summary>The format of the values (as for String.Format, e.g. "d").</summary>
        public string FormatString { get; set; }

        /// <summary>The index of the column in its table's Columns.</summary>
        public int Index
        {
            get { return Table == null ? -1 : Table.Columns.IndexOf(this); }
        }

        /// <summary>The table of the column.</summary>
        public GridEXTable Table { get; internal set; }

        /// <summary>Sets the width the user gave the column on screen.</summary>
        internal void TakeWidth(int value)
        {
            width = value;
        }

        internal string Field
        {
            get { return string.IsNullOrEmpty(DataMember) ? Key : DataMember; }
        }

        private void Changed()
        {
            if (Table != null)
                Table.Changed();
        }
    }

    /// <summary>The columns of a table, found by key (or by field name).</summary>
    public class GridEXColumnCollection : KeyedItemCollection<GridEXColumn>
    {
        internal GridEXColumnCollection(GridEXTable table) : base(column => column.Key)
        {
            ItemAdded += delegate(GridEXColumn item) { item.Table = table; };
            ItemRemoved += delegate(GridEXColumn item) { item.Table = null; };
            Changed += delegate { table.Changed(); };
        }

        /// <summary>Gets the column with the given key, or else the one showing the given field, or null.</summary>
        public new GridEXColumn this[string key]
        {
            get
            {
                GridEXColumn column = base[key];
                if (column == null)
                    foreach (GridEXColumn item in this)
                        if (item.Field == key)
                            return item;
                return column;
            }
        }

        /// <summary>Tells whether a column has the given key or field.</summary>
        public new bool Contains(string key)
        {
            return this[key] != null;
        }
    }

    #endregion

    #region GridEXGroup

    /// <summary>A column the rows of a table are grouped by.</summary>
    public class GridEXGroup
    {
        /// <summary>Creates a group with no column.</summary>
        public GridEXGroup() { }

        /// <summary>Creates a group by the given column.</summary>
        public GridEXGroup(GridEXColumn column)
        {
            Column = column;
        }

        /// <summary>The column the rows are grouped by.</summary>
        public GridEXColumn Column { get; set; }
    }

    /// <summary>The groups of a table.</summary>
    public class GridEXGroupCollection : Collection<GridEXGroup>
    {
        private readonly GridEXTable table;

        internal GridEXGroupCollection(GridEXTable table)
        {
            this.table = table;
        }

        /// <summary>Adds the groups in order.</summary>
        public void AddRange(GridEXGroup[] groups)
        {
            foreach (GridEXGroup group in groups)
                Add(group);
        }

        /// <summary>Adds a group.</summary>
        protected override void InsertItem(int index, GridEXGroup item)
        {
            base.InsertItem(index, item);
            table.Changed();
        }

        /// <summary>Removes a group.</summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            table.Changed();
        }

        /// <summary>Removes all groups.</summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            table.Changed();
        }
    }

    #endregion
}
