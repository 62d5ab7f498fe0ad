// Stand-in for the Janus GridEX control: a read-only DataGridView that shows the rows of a
// BindingSource (or a DataSet table) through keyed layouts of tables and columns, with filters,
// groups, child tables, selection, search, deletion, the row events and layout files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// A grid that shows the rows of its data source as its current layout says.
    /// </summary>
    public class GridEX : DataGridView
    {
        #region Fields

        private object dataSource;
        private string dataMember;
        private IList list;
        private IBindingList bindingList;
        private DataView ownView;
        private GridEXLayout currentLayout;
        private GridEXTable ownTable;
        private readonly List<GridEXRow> topRows = new List<GridEXRow>();
        private readonly List<GridEXRow> shownRows = new List<GridEXRow>();
        private readonly List<GridEXColumn> shownColumns = new List<GridEXColumn>();
        private bool dirty = true;
        private bool layoutDirty = true;
        private bool rebuildPosted;
        private bool building;
        private int lastRowCount;
        private Font groupFont;

        /// <summary>The blank image an image cell without an image shows.</summary>
        private static readonly Image NoImage = new Bitmap(1, 1);

        #endregion

        #region Constructor

        /// <summary>Creates an empty grid.</summary>
        public GridEX()
        {
            Layouts = new GridEXLayoutCollection(this);
            SelectedItems = new GridEXSelectedItemCollection(this);
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
            AutoGenerateColumns = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            BackgroundColor = SystemColors.Window;
        }

        #endregion

        #region Events

        /// <summary>Raised before the current layout changes; cancelling keeps the layout.</summary>
        public event CancelEventHandler CurrentLayoutChanging;

        /// <summary>Raised for each record as it is loaded, before it is shown.</summary>
        public event RowLoadEventHandler LoadingRow;

        /// <summary>Raised for each record after loading, before it is shown.</summary>
        public event RowLoadEventHandler FormattingRow;

        /// <summary>Raised when a row is double-clicked.</summary>
        public event RowActionEventHandler RowDoubleClick;

        /// <summary>Raised before Delete removes the selected records; cancelling keeps them.</summary>
        public event CancelEventHandler DeletingRecords;

        /// <summary>Raised after Delete has removed records.</summary>
        public event EventHandler RecordsDeleted;

        /// <summary>Raised when the number of rows shown changes.</summary>
        public event EventHandler RowCountChanged;

        #endregion

        #region Properties

        /// <summary>The data shown: a BindingSource, a DataSet (with DataMember), a DataTable or a list.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        /// <summary>The table of a DataSet source.</summary>
        public new string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value;
                Bind();
            }
        }

        /// <summary>The layouts of the grid, found by key.</summary>
        public GridEXLayoutCollection Layouts { get; private set; }

        /// <summary>The layout shown. Setting it raises CurrentLayoutChanging first.</summary>
        public GridEXLayout CurrentLayout
        {
            get { return currentLayout; }
            set
            {
                if (value == currentLayout)
                    return;
                CancelEventArgs e = new CancelEventArgs();
                if (CurrentLayoutChanging != null)
                    CurrentLayoutChanging(this, e);
                if (e.Cancel)
                    return;
                SetCurrentLayout(value);
            }
        }

        /// <summary>The table of the current layout (or of the grid when it has no layout).</summary>
        public GridEXTable RootTable
        {
            get
            {
                if (currentLayout != null)
                {
                    if (currentLayout.RootTable == null)
                        currentLayout.RootTable = new GridEXTable();
                    return currentLayout.RootTable;
                }
                if (ownTable == null)
                {
                    ownTable = new GridEXTable();
                    ownTable.SetGridEX(this);
                }
                return ownTable;
            }
            set
            {
                if (currentLayout != null)
                    currentLayout.RootTable = value;
                else
                {
                    ownTable = value;
                    if (value != null)
                        value.SetGridEX(this);
                }
                RefreshLayout();
            }
        }

        /// <summary>The selected rows.</summary>
        public GridEXSelectedItemCollection SelectedItems { get; private set; }

        /// <summary>The number of records of the root table shown.</summary>
        public int RecordCount
        {
            get
            {
                EnsureRows();
                int count = 0;
                foreach (GridEXRow row in shownRows)
                    if (row.RowType == RowType.Record && row.Table == RootTable)
                        count++;
                return count;
            }
        }

        /// <summary>The images that cells show by ImageIndex.</summary>
        public ImageList ImageList { get; set; }

        /// <summary>Whether the user may hide columns (through the field chooser).</summary>
        public InheritableBoolean AllowRemoveColumns { get; set; }

        #endregion

        #region Rows

        /// <summary>Gets the current row, or null.</summary>
        public GridEXRow GetRow()
        {
            EnsureRows();
            return CurrentRow == null ? null : CurrentRow.Tag as GridEXRow;
        }

        /// <summary>Gets the top rows: the records, or the group headers when grouped.</summary>
        public GridEXRow[] GetRows()
        {
            EnsureRows();
            return topRows.ToArray();
        }

        /// <summary>Makes the first row current.</summary>
        public void MoveFirst()
        {
            EnsureRows();
            if (Rows.Count > 0)
                MoveTo(Rows[0]);
        }

        /// <summary>
        /// Makes current the next record (from startRow, stepping by direction) whose value in the
        /// column meets the comparison; tells whether one was found.
        /// </summary>
        public bool Find(GridEXColumn column, ConditionOperator conditionOperator, object value, int startRow, int direction)
        {
            EnsureRows();
            if (column == null || direction == 0)
                return false;
            for (int i = startRow + direction; i >= 0 && i < Rows.Count; i += direction)
            {
                GridEXRow row = Rows[i].Tag as GridEXRow;
                if (row != null && row.RowType == RowType.Record && row.Table == column.Table &&
                    GridEXFilterCondition.Matches(row.GetFieldValue(column.Field), conditionOperator, value, null))
                {
                    ClearSelection();
                    MoveTo(Rows[i]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the selected records (or the current one) from their tables, after
        /// DeletingRecords, and then raises RecordsDeleted.
        /// </summary>
        public void Delete()
        {
            EnsureRows();
            List<GridEXRow> rows = new List<GridEXRow>();
            foreach (GridEXRow row in GetSelectedRows())
                if (row.RowType == RowType.Record)
                    rows.Add(row);
            if (rows.Count == 0 && GetRow() != null && GetRow().RowType == RowType.Record)
                rows.Add(GetRow());
            if (rows.Count == 0)
                return;

            CancelEventArgs e = new CancelEventArgs();
            if (DeletingRecords != null)
                DeletingRecords(this, e);
            if (e.Cancel)
                return;

            foreach (GridEXRow row in rows)
            {
                DataRowView view = row.DataRow as DataRowView;
                DataRow dataRow = view != null ? view.Row : row.DataRow as DataRow;
                if (dataRow != null)
                {
                    if (dataRow.RowState != DataRowState.Deleted && dataRow.RowState != DataRowState.Detached)
                        dataRow.Delete();
                }
                else if (list != null && !list.IsReadOnly && !list.IsFixedSize)
                    list.Remove(row.DataRow);
            }
            InvalidateRows();
            EnsureRows();
            if (RecordsDeleted != null)
                RecordsDeleted(this, EventArgs.Empty);
        }

        /// <summary>Removes the filters of the root table and its child tables.</summary>
        public void RemoveFilters()
        {
            RemoveFilters(RootTable);
        }

        private static void RemoveFilters(GridEXTable table)
        {
            table.RemoveFilter();
            foreach (GridEXTable child in table.ChildTables)
                RemoveFilters(child);
        }

        /// <summary>Tells what part of the grid is at a point of its client area.</summary>
        public new GridArea HitTest(int x, int y)
        {
            EnsureRows();
            switch (base.HitTest(x, y).Type)
            {
                case DataGridViewHitTestType.Cell:
                    return GridArea.Cell;
                case DataGridViewHitTestType.ColumnHeader:
                    return GridArea.ColumnHeader;
                default:
                    return GridArea.Nothing;
            }
        }

        /// <summary>Tells what part of the grid is under the mouse pointer.</summary>
        public GridArea HitTest()
        {
            Point point = PointToClient(Cursor.Position);
            return HitTest(point.X, point.Y);
        }

        #endregion

        #region Layouts

        /// <summary>
        /// Shows a window where the columns of a table are shown or hidden.
        /// </summary>
        /// <param name="owner">The window that owns it.</param>
        /// <param name="caption">Its title.</param>
        /// <param name="table">The table whose columns are listed.</param>
        /// <param name="showAllColumns">True to list all columns; false to list only the hidden ones.</param>
        public void ShowFieldChooser(Form owner, string caption, GridEXTable table, bool showAllColumns)
        {
            Form form = new Form();
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Size = new Size(240, 320);
            CheckedListBox box = new CheckedListBox();
            box.Dock = DockStyle.Fill;
            box.CheckOnClick = true;
            List<GridEXColumn> columns = new List<GridEXColumn>();
            foreach (GridEXColumn column in table.Columns)
                if (showAllColumns || !column.Visible)
                {
                    columns.Add(column);
                    box.Items.Add(column.Caption, column.Visible);
                }
            box.ItemCheck += delegate(object sender, ItemCheckEventArgs e)
            {
                columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            };
            form.Controls.Add(box);
            form.Show(owner);
        }

        /// <summary>
        /// Writes the layouts, the current layout's key and the columns' widths, order and
        /// visibility to a stream (an XML text).
        /// </summary>
        public void SaveLayoutFile(Stream stream)
        {
            TakeColumnState();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("GridEXLayoutFile");
                writer.WriteAttributeString("CurrentLayout", currentLayout == null ? "" : currentLayout.Key ?? "");
                if (Layouts.Count == 0)
                {
                    GridEXLayout layout = new GridEXLayout("");
                    layout.RootTable = RootTable;
                    layout.Write(writer);
                    RootTable.SetGridEX(this);
                }
                foreach (GridEXLayout layout in Layouts)
                    layout.Write(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads a stream written by SaveLayoutFile: sets the columns' widths, order and visibility
        /// of the layouts it names and makes its current layout current.
        /// </summary>
        public void LoadLayoutFile(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            XmlElement root = document.DocumentElement;
            foreach (XmlNode node in root.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null || element.Name != "Layout")
                    continue;
                string key = element.GetAttribute("Key");
                GridEXLayout layout = Layouts[key];
                if (layout != null)
                    layout.Read(element, false);
                else if (Layouts.Count == 0 && element["Table"] != null)
                    RootTable.Read(element["Table"], false);
            }
            GridEXLayout current = Layouts[root.GetAttribute("CurrentLayout")];
            if (current != null)
                SetCurrentLayout(current);
            RefreshLayout();
        }

        private void SetCurrentLayout(GridEXLayout layout)
        {
            currentLayout = layout;
            if (layout != null)
            {
                layout.GridEX = this;
                if (layout.RootTable != null)
                    layout.RootTable.SetGridEX(this);
            }
            RefreshLayout();
        }

        /// <summary>Takes the widths and order of the columns on screen into their layout.</summary>
        internal void TakeColumnState()
        {
            foreach (DataGridViewColumn gridColumn in Columns)
            {
                GridEXColumn column = gridColumn.Tag as GridEXColumn;
                if (column != null)
                {
                    column.TakeWidth(gridColumn.Width);
                    column.Position = gridColumn.DisplayIndex;
                }
            }
        }

        /// <summary>Rebuilds the columns and the rows (the layout or its columns changed).</summary>
        internal void RefreshLayout()
        {
            if (building)
                return;
            layoutDirty = true;
            InvalidateRows();
        }

        /// <summary>Gives a column's new width to the screen.</summary>
        internal void SetColumnWidth(GridEXColumn column)
        {
            foreach (DataGridViewColumn gridColumn in Columns)
                if (gridColumn.Tag == column && gridColumn.Width != column.Width && column.Width > 0)
                    gridColumn.Width = column.Width;
        }

        #endregion

        #region Binding

        private void Bind()
        {
            if (bindingList != null)
                bindingList.ListChanged -= List_ListChanged;
            if (ownView != null)
                ownView.Dispose();
            list = null;
            bindingList = null;
            ownView = null;

            DataTable table = null;
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                if (!string.IsNullOrEmpty(dataMember) && dataSet.Tables.Contains(dataMember))
                    table = dataSet.Tables[dataMember];
            }
            else if (dataSource is DataTable)
                table = (DataTable)dataSource;

            if (table != null)
                list = ownView = new DataView(table);
            else if (dataSource is IList)
                list = (IList)dataSource;
            else if (dataSource != null && dataSet == null)
                list = ListBindingHelper.GetList(dataSource, dataMember) as IList;

            bindingList = list as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += List_ListChanged;
            RefreshLayout();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded ||
                e.ListChangedType == ListChangedType.PropertyDescriptorDeleted ||
                e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                layoutDirty = true;
            InvalidateRows();
        }

        /// <summary>Marks the rows for rebuilding, soon after (or at the next read).</summary>
        internal void InvalidateRows()
        {
            dirty = true;
            if (IsHandleCreated && !rebuildPosted && !building)
            {
                rebuildPosted = true;
                BeginInvoke(new MethodInvoker(EnsureRows));
            }
        }

        /// <summary>Rebuilds the rows if the data, the filter or the layout changed.</summary>
        internal void EnsureRows()
        {
            rebuildPosted = false;
            if (dirty && !building)
                BuildRows();
        }

        private void BuildRows()
        {
            building = true;
            GridEXRow oldCurrent = CurrentRow == null ? null : CurrentRow.Tag as GridEXRow;
            object currentItem = oldCurrent == null ? null : oldCurrent.DataRow;
            List<object> selectedItems = new List<object>();
            foreach (GridEXRow row in GetSelectedRows())
                if (row.DataRow != null)
                    selectedItems.Add(row.DataRow);
            try
            {
                GridEXTable table = RootTable;
                if (list != null && table.Columns.Count == 0)
                    RetrieveStructure(table);
                if (layoutDirty)
                    BuildColumns();

                topRows.Clear();
                shownRows.Clear();
                if (list != null)
                {
                    List<GridEXRow> records = new List<GridEXRow>();
                    foreach (object item in list)
                    {
                        GridEXRow row = new GridEXRow(this, table, RowType.Record, item);
                        if (table.FilterCondition == null || table.FilterCondition.Evaluate(row))
                            records.Add(row);
                    }
                    topRows.AddRange(Group(records, table, 0));
                }
                foreach (GridEXRow row in topRows)
                    Flatten(row);
                foreach (GridEXRow row in shownRows)
                {
                    if (row.RowType != RowType.Record)
                        continue;
                    if (LoadingRow != null)
                        LoadingRow(this, new RowLoadEventArgs(row));
                    if (FormattingRow != null)
                        FormattingRow(this, new RowLoadEventArgs(row));
                }
                FillGrid();

                DataGridViewRow current = null;
                foreach (DataGridViewRow gridRow in Rows)
                {
                    GridEXRow row = (GridEXRow)gridRow.Tag;
                    if (row.DataRow != null && row.DataRow == currentItem)
                        current = gridRow;
                }
                if (current != null)
                    MoveTo(current);
                else
                    ClearSelection();
                foreach (DataGridViewRow gridRow in Rows)
                {
                    GridEXRow row = (GridEXRow)gridRow.Tag;
                    if (row.DataRow != null && selectedItems.Contains(row.DataRow))
                        gridRow.Selected = true;
                }
            }
            finally
            {
                building = false;
                dirty = false;
            }
            if (shownRows.Count != lastRowCount)
            {
                lastRowCount = shownRows.Count;
                if (RowCountChanged != null)
                    RowCountChanged(this, EventArgs.Empty);
            }
            base.OnSelectionChanged(EventArgs.Empty);
        }

        /// <summary>Makes a column for each field of the data source.</summary>
        private void RetrieveStructure(GridEXTable table)
        {
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(list))
            {
                if (typeof(IList).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(byte[]))
                    continue;
                GridEXColumn column = new GridEXColumn(property.Name);
                column.DataMember = property.Name;
                table.Columns.Add(column);
            }
            if (string.IsNullOrEmpty(table.Key))
            {
                DataView view = list as DataView ?? (list is BindingSource ? ((BindingSource)list).List as DataView : null);
                table.Key = view != null ? view.Table.TableName : dataMember;
            }
        }

        private List<GridEXRow> Group(List<GridEXRow> records, GridEXTable table, int level)
        {
            foreach (GridEXRow row in records)
            {
                row.Level = level;
                LoadChildren(row);
            }
            if (level >= table.Groups.Count || table.Groups[level].Column == null)
                return records;

            GridEXColumn column = table.Groups[level].Column;
            List<object> keys = new List<object>();
            Dictionary<object, List<GridEXRow>> groups = new Dictionary<object, List<GridEXRow>>();
            object nullKey = new object();
            foreach (GridEXRow row in records)
            {
                object key = row.GetFieldValue(column.Field) ?? nullKey;
                if (!groups.ContainsKey(key))
                {
                    groups[key] = new List<GridEXRow>();
                    keys.Add(key);
                }
                groups[key].Add(row);
            }
            keys.Sort(delegate(object a, object b)
            {
                if (a == b) return 0;
                if (a == nullKey) return -1;
                if (b == nullKey) return 1;
                if (a is string || a.GetType() != b.GetType() || !(a is IComparable))
                    return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
                return ((IComparable)a).CompareTo(b);
            });
            List<GridEXRow> headers = new List<GridEXRow>();
            foreach (object key in keys)
            {
                GridEXRow header = new GridEXRow(this, table, RowType.GroupHeader, null);
                header.GroupColumn = column;
                header.GroupValue = key == nullKey ? null : key;
                header.Level = level;
                header.ChildList.AddRange(Group(groups[key], table, level + 1));
                headers.Add(header);
            }
            return headers;
        }

        /// <summary>Adds to a record the records of its child tables (through the DataRelation each names).</summary>
        private void LoadChildren(GridEXRow row)
        {
            DataRowView view = row.DataRow as DataRowView;
            if (view == null || row.ChildList.Count > 0)
                return;
            foreach (GridEXTable childTable in row.Table.ChildTables)
            {
                if (string.IsNullOrEmpty(childTable.DataMember) ||
                    !view.Row.Table.ChildRelations.Contains(childTable.DataMember))
                    continue;
                foreach (DataRowView childView in view.CreateChildView(childTable.DataMember))
                {
                    GridEXRow child = new GridEXRow(this, childTable, RowType.Record, childView);
                    child.Level = row.Level + 1;
                    if (childTable.FilterCondition == null || childTable.FilterCondition.Evaluate(child))
                    {
                        LoadChildren(child);
                        row.ChildList.Add(child);
                    }
                }
            }
        }

        private void Flatten(GridEXRow row)
        {
            shownRows.Add(row);
            foreach (GridEXRow child in row.ChildList)
                Flatten(child);
        }

        #endregion

        #region Display

        /// <summary>The columns on screen, in order: the root table's, then the child tables' others (in a card view, the fields of the cards).</summary>
        internal List<GridEXColumn> ShownColumns
        {
            get
            {
                EnsureRows();
                if (IsCardView)
                    return new List<GridEXColumn>(shownColumns);
                List<GridEXColumn> columns = new List<GridEXColumn>();
                List<DataGridViewColumn> gridColumns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn gridColumn in Columns)
                    if (gridColumn.Visible && gridColumn.Tag is GridEXColumn)
                        gridColumns.Add(gridColumn);
                gridColumns.Sort(delegate(DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
                foreach (DataGridViewColumn gridColumn in gridColumns)
                    columns.Add((GridEXColumn)gridColumn.Tag);
                return columns;
            }
        }

        private bool IsCardView
        {
            get { return currentLayout != null && currentLayout.View == View.CardView; }
        }

        /// <summary>The rows on screen, in order.</summary>
        internal List<GridEXRow> ShownRows
        {
            get
            {
                EnsureRows();
                List<GridEXRow> rows = new List<GridEXRow>();
                foreach (DataGridViewRow gridRow in Rows)
                    rows.Add((GridEXRow)gridRow.Tag);
                return rows;
            }
        }

        /// <summary>The value a row shows in a column on screen (the group text in the first column of a group header).</summary>
        internal static object GetShownValue(GridEXRow row, GridEXColumn column, bool firstColumn)
        {
            if (row.RowType == RowType.GroupHeader)
                return firstColumn ? row.GroupText : null;
            GridEXCell cell = column.Table == row.Table ? row.Cells[column.Index] : row.Cells[column.Key];
            if (cell == null)
                return null;
            if (column.ColumnType == ColumnType.Image)
                return cell.ShownImage;
            object value = cell.Value;
            return value is Image ? null : value;
        }

        private void BuildColumns()
        {
            layoutDirty = false;
            Columns.Clear();
            shownColumns.Clear();
            GridEXTable table = RootTable;
            AddShownColumns(table);
            PropertyDescriptorCollection properties = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            bool sortable = table.Groups.Count == 0 && table.ChildTables.Count == 0;
            foreach (GridEXColumn column in shownColumns)
            {
                PropertyDescriptor property = properties == null || column.Table != table ? null : properties.Find(column.Field, true);
                Type type = property == null ? null : property.PropertyType;
                if (column.ColumnType == ColumnType.Text && (type == typeof(byte[]) || (type != null && typeof(Image).IsAssignableFrom(type))))
                    column.ColumnType = ColumnType.Image;
                if (column.ColumnType == ColumnType.Text && type == typeof(bool))
                    column.ColumnType = ColumnType.CheckBox;

                if (IsCardView && column.ColumnType != ColumnType.Image)
                    continue;
                DataGridViewColumn gridColumn;
                if (column.ColumnType == ColumnType.Image)
                {
                    DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
                    imageColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
                    imageColumn.DefaultCellStyle.NullValue = null;
                    gridColumn = imageColumn;
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else if (column.ColumnType == ColumnType.CheckBox)
                {
                    gridColumn = new DataGridViewCheckBoxColumn();
                    gridColumn.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    gridColumn = new DataGridViewTextBoxColumn();
                    gridColumn.DefaultCellStyle.Format = column.FormatString ?? "";
                    gridColumn.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                }
                gridColumn.Name = column.Key;
                gridColumn.HeaderText = column.Caption;
                if (column.Width > 0)
                    gridColumn.Width = column.Width;
                gridColumn.Tag = column;
                Columns.Add(gridColumn);
            }
            if (IsCardView)
            {
                DataGridViewTextBoxColumn cardColumn = new DataGridViewTextBoxColumn();
                cardColumn.Name = "Card";
                cardColumn.HeaderText = table.Caption ?? table.Key;
                cardColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cardColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                cardColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns.Add(cardColumn);
            }
        }

        /// <summary>The text of a record's card: its caption, then "field: value" lines.</summary>
        private string CardText(GridEXRow row)
        {
            List<string> parts = new List<string>();
            if (!string.IsNullOrEmpty(row.CardCaptionText))
                parts.Add(row.CardCaptionText);
            foreach (GridEXColumn column in shownColumns)
            {
                if (column.ColumnType == ColumnType.Image)
                    continue;
                object value = GetShownValue(row, column, false);
                string text = value is bool ? ((bool)value ? "\u2713" : "") : GridEXCell.Format(value, column.FormatString);
                if (text.Length > 0)
                    parts.Add(column.Caption + ": " + text);
            }
            return string.Join(Environment.NewLine, parts.ToArray());
        }

        private void AddShownColumns(GridEXTable table)
        {
            List<GridEXColumn> columns = new List<GridEXColumn>();
            foreach (GridEXColumn column in table.Columns)
                if (column.Visible)
                    columns.Add(column);
            columns.Sort(delegate(GridEXColumn a, GridEXColumn b)
            {
                int result = a.Position.CompareTo(b.Position);
                return result != 0 ? result : a.Index.CompareTo(b.Index);
            });
            foreach (GridEXColumn column in columns)
            {
                bool shown = false;
                foreach (GridEXColumn other in shownColumns)
                    if (other.Key == column.Key)
                        shown = true;
                if (!shown)
                    shownColumns.Add(column);
            }
            foreach (GridEXTable child in table.ChildTables)
                AddShownColumns(child);
        }

        private void FillGrid()
        {
            Rows.Clear();
            if (Columns.Count == 0)
                return;
            DataGridViewRow[] gridRows = new DataGridViewRow[shownRows.Count];
            for (int i = 0; i < shownRows.Count; i++)
            {
                GridEXRow row = shownRows[i];
                DataGridViewRow gridRow = new DataGridViewRow();
                gridRow.CreateCells(this);
                int height = 0;
                for (int j = 0; j < Columns.Count; j++)
                {
                    GridEXColumn column = Columns[j].Tag as GridEXColumn;
                    object value;
                    if (column == null)
                    {
                        value = row.RowType == RowType.GroupHeader ? row.GroupText : CardText(row);
                        // a card is as high as its lines are drawn
                        height = Math.Max(height, (row.RowType == RowType.GroupHeader ? Font.Height :
                            TextRenderer.MeasureText((string)value, Font).Height) + 8);
                    }
                    else
                        value = GetShownValue(row, column, j == 0);
                    if (column != null && column.ColumnType == ColumnType.CheckBox)
                        value = value is bool ? value : false;
                    Image image = value as Image;
                    if (image != null)
                        height = Math.Max(height, Math.Min(image.Height + 4, 104));
                    else if (column != null && column.ColumnType == ColumnType.Image)
                        value = NoImage;
                    gridRow.Cells[j].Value = value;
                }
                if (height > gridRow.Height)
                    gridRow.Height = height;
                if (row.RowType == RowType.GroupHeader)
                {
                    if (groupFont == null)
                        groupFont = new Font(Font, FontStyle.Bold);
                    gridRow.DefaultCellStyle.Font = groupFont;
                    gridRow.DefaultCellStyle.BackColor = SystemColors.Control;
                }
                else if (row.Table != RootTable)
                    gridRow.DefaultCellStyle.BackColor = Color.FromArgb(240, 244, 250);
                if (row.Level > 0)
                    gridRow.Cells[0].Style.Padding = new Padding(row.Level * 16, 0, 0, 0);
                gridRow.Tag = row;
                row.ShownRow = gridRow;
                gridRows[i] = gridRow;
            }
            Rows.AddRange(gridRows);
        }

        /// <summary>Shows a cell's new image.</summary>
        internal void RefreshCell(GridEXCell cell)
        {
            if (building || cell.Row.ShownRow == null || cell.Row.ShownRow.DataGridView != this)
                return;
            for (int j = 0; j < Columns.Count; j++)
            {
                GridEXColumn column = Columns[j].Tag as GridEXColumn;
                if (column == null)
                {
                    if (cell.Row.RowType == RowType.Record)
                        cell.Row.ShownRow.Cells[j].Value = CardText(cell.Row);
                }
                else if (column.Key == cell.Column.Key)
                    cell.Row.ShownRow.Cells[j].Value = GetShownValue(cell.Row, column, j == 0) ?? (column.ColumnType == ColumnType.Image ? NoImage : null);
            }
        }

        /// <summary>The place of a row on screen, or -1.</summary>
        internal int GetPosition(GridEXRow row)
        {
            return row.ShownRow != null && row.ShownRow.DataGridView == this ? row.ShownRow.Index : -1;
        }

        /// <summary>The selected rows in the order shown.</summary>
        internal List<GridEXRow> GetSelectedRows()
        {
            List<DataGridViewRow> gridRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow gridRow in SelectedRows)
                gridRows.Add(gridRow);
            gridRows.Sort(delegate(DataGridViewRow a, DataGridViewRow b) { return a.Index.CompareTo(b.Index); });
            List<GridEXRow> rows = new List<GridEXRow>();
            foreach (DataGridViewRow gridRow in gridRows)
                if (gridRow.Tag is GridEXRow)
                    rows.Add((GridEXRow)gridRow.Tag);
            return rows;
        }

        /// <summary>Selects the row at a position.</summary>
        internal void SelectPosition(int position)
        {
            EnsureRows();
            if (position >= 0 && position < Rows.Count)
                Rows[position].Selected = true;
        }

        private void MoveTo(DataGridViewRow gridRow)
        {
            foreach (DataGridViewColumn column in Columns)
                if (column.Visible)
                {
                    CurrentCell = gridRow.Cells[column.Index];
                    break;
                }
            gridRow.Selected = true;
        }

        #endregion

        #region Overrides

        /// <summary>Raises SelectionChanged, but not while the rows are rebuilt.</summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!building)
                base.OnSelectionChanged(e);
        }

        /// <summary>Selects the row pressed on with the left button before the MouseDown handlers run.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = base.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && e.Button == MouseButtons.Left && ModifierKeys == Keys.None)
            {
                ClearSelection();
                MoveTo(Rows[hit.RowIndex]);
            }
            base.OnMouseDown(e);
        }

        /// <summary>Leaves the cells of a group header to be painted across the whole row.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count)
            {
                GridEXRow row = Rows[e.RowIndex].Tag as GridEXRow;
                if (row != null && row.RowType == RowType.GroupHeader)
                    e.Handled = true;
            }
        }

        /// <summary>Paints a group header's text across the whole row.</summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            GridEXRow row = e.RowIndex < Rows.Count ? Rows[e.RowIndex].Tag as GridEXRow : null;
            if (row == null || row.RowType != RowType.GroupHeader)
                return;
            Rectangle bounds = e.RowBounds;
            bounds.Width = Math.Min(bounds.Width, Math.Max(Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - HorizontalScrollingOffset, 0));
            bool selected = Rows[e.RowIndex].Selected;
            using (Brush back = new SolidBrush(selected ? DefaultCellStyle.SelectionBackColor : SystemColors.Control))
                e.Graphics.FillRectangle(back, bounds);
            e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
            Rectangle text = new Rectangle(bounds.Left + 4 + row.Level * 16, bounds.Top, Math.Max(bounds.Width - 8 - row.Level * 16, 1), bounds.Height);
            TextRenderer.DrawText(e.Graphics, row.GroupText, groupFont ?? Font, text,
                selected ? DefaultCellStyle.SelectionForeColor : SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Raises RowDoubleClick for the row double-clicked.</summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count && RowDoubleClick != null)
            {
                GridEXRow row = Rows[e.RowIndex].Tag as GridEXRow;
                if (row != null)
                    RowDoubleClick(this, new RowActionEventArgs(row));
            }
        }

        /// <summary>Keeps the width the user gives a column.</summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            GridEXColumn column = e.Column.Tag as GridEXColumn;
            if (column != null && !building)
                column.TakeWidth(e.Column.Width);
        }

        /// <summary>Builds the rows once the grid has a window.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty)
                InvalidateRows();
        }

        /// <summary>Lets go of the data source.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (bindingList != null)
                    bindingList.ListChanged -= List_ListChanged;
                if (ownView != null)
                    ownView.Dispose();
                if (groupFont != null)
                    groupFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
