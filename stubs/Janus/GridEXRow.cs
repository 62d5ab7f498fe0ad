// Stand-in for the Janus GridEX rows: rows, cells, selected items, and the event arguments the
// grid raises for them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;

namespace Janus.Windows.GridEX
{
    #region GridEXRow

    /// <summary>
    /// A row of a grid: a record of a table, or the header of a group.
    /// </summary>
    public class GridEXRow
    {
        private readonly List<GridEXRow> childRows = new List<GridEXRow>();
        private GridEXCellCollection cells;

        internal GridEXRow(GridEX grid, GridEXTable table, RowType rowType, object dataItem)
        {
            GridEX = grid;
            Table = table;
            RowType = rowType;
            DataRow = dataItem;
        }

        /// <summary>The grid of the row.</summary>
        public GridEX GridEX { get; private set; }

        /// <summary>The table of the row.</summary>
        public GridEXTable Table { get; private set; }

        /// <summary>The kind of the row.</summary>
        public RowType RowType { get; private set; }

        /// <summary>The item of the data source the row shows (a DataRowView for a data table), or null for a group header.</summary>
        public object DataRow { get; private set; }

        /// <summary>The cells of the row, one per column of its table.</summary>
        public GridEXCellCollection Cells
        {
            get
            {
                if (cells == null)
                    cells = new GridEXCellCollection(this);
                return cells;
            }
        }

        /// <summary>The place of the row among the rows the grid shows, or -1.</summary>
        public int Position
        {
            get { return GridEX == null ? -1 : GridEX.GetPosition(this); }
        }

        /// <summary>The caption of the row when shown as a card.</summary>
        public string CardCaptionText { get; set; }

        /// <summary>For a group header, the grouped value.</summary>
        public object GroupValue { get; internal set; }

        /// <summary>For a group header, the column grouped by.</summary>
        public GridEXColumn GroupColumn { get; internal set; }

        /// <summary>The nesting depth of the row (0 for a top row).</summary>
        public int Level { get; internal set; }

        /// <summary>The rows under the row: the records of a group header, or the child-table records of a record.</summary>
        public GridEXRow[] GetChildRows()
        {
            return childRows.ToArray();
        }

        /// <summary>The row of the screen that shows this row.</summary>
        internal System.Windows.Forms.DataGridViewRow ShownRow { get; set; }

        internal List<GridEXRow> ChildList
        {
            get { return childRows; }
        }

        /// <summary>The text shown for a group header.</summary>
        internal string GroupText
        {
            get
            {
                int count = 0;
                foreach (GridEXRow row in childRows)
                    count += row.RowType == RowType.GroupHeader ? row.childRows.Count : 1;
                string value = GroupValue == null ? "" : GridEXCell.Format(GroupValue, GroupColumn == null ? null : GroupColumn.FormatString);
                return (GroupColumn == null ? "" : GroupColumn.Caption + ": ") + value + " (" + count + ")";
            }
        }

        /// <summary>Reads a field of the row's data item; null when missing or empty.</summary>
        internal object GetFieldValue(string field)
        {
            if (DataRow == null || string.IsNullOrEmpty(field))
                return null;
            object value = null;
            DataRowView view = DataRow as DataRowView;
            if (view != null)
            {
                if (!view.Row.Table.Columns.Contains(field))
                    return null;
                value = view.Row.RowState == DataRowState.Detached || view.Row.RowState == DataRowState.Deleted
                    ? (view.Row.HasVersion(DataRowVersion.Original) ? view.Row[field, DataRowVersion.Original] : view[field])
                    : view[field];
            }
            else
            {
                DataRow dataRow = DataRow as DataRow;
                if (dataRow != null)
                    value = dataRow.Table.Columns.Contains(field) ? dataRow[field] : null;
                else
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(DataRow).Find(field, true);
                    value = property == null ? null : property.GetValue(DataRow);
                }
            }
            return value is DBNull ? null : value;
        }
    }

    #endregion

    #region GridEXCell

    /// <summary>
    /// The cell of a row in one column.
    /// </summary>
    public class GridEXCell
    {
        private readonly GridEXRow row;
        private bool valueRead;
        private object value;
        private Image image;
        private int imageIndex = -1;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            this.row = row;
            Column = column;
        }

        /// <summary>The column of the cell.</summary>
        public GridEXColumn Column { get; private set; }

        /// <summary>The row of the cell.</summary>
        public GridEXRow Row
        {
            get { return row; }
        }

        /// <summary>
        /// The value of the field the column shows; null for an empty field or an unbound column.
        /// Image data (a byte array) is given as an Image.
        /// </summary>
        public object Value
        {
            get
            {
                if (!valueRead)
                {
                    value = row.GetFieldValue(Column.Field);
                    byte[] bytes = value as byte[];
                    if (bytes != null)
                    {
                        try { value = Image.FromStream(new MemoryStream(bytes)); }
                        catch (ArgumentException) { }
                    }
                    valueRead = true;
                }
                return value;
            }
        }

        /// <summary>The value as the column shows it.</summary>
        public string Text
        {
            get { return Format(Value, Column.FormatString); }
        }

        /// <summary>The image shown in the cell.</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; row.GridEX.RefreshCell(this); }
        }

        /// <summary>The index in the grid's ImageList of the image shown in the cell, or -1.</summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; row.GridEX.RefreshCell(this); }
        }

        /// <summary>The image the cell shows: its Image, its ImageIndex in the grid's ImageList, or an image value.</summary>
        internal Image ShownImage
        {
            get
            {
                if (image != null)
                    return image;
                if (imageIndex >= 0 && row.GridEX.ImageList != null && imageIndex < row.GridEX.ImageList.Images.Count)
                    return row.GridEX.ImageList.Images[imageIndex];
                return Value as Image;
            }
        }

        internal static string Format(object value, string format)
        {
            if (value == null || value is Image || value is byte[])
                return "";
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format))
                return formattable.ToString(format, null);
            return value.ToString();
        }
    }

    /// <summary>The cells of a row, found by column key or index.</summary>
    public class GridEXCellCollection : IEnumerable<GridEXCell>
    {
        private readonly List<GridEXCell> cells = new List<GridEXCell>();

        internal GridEXCellCollection(GridEXRow row)
        {
            if (row.Table != null)
                foreach (GridEXColumn column in row.Table.Columns)
                    cells.Add(new GridEXCell(row, column));
        }

        /// <summary>The number of cells.</summary>
        public int Count
        {
            get { return cells.Count; }
        }

        /// <summary>Gets the cell of the column at the given index of the table's Columns.</summary>
        public GridEXCell this[int index]
        {
            get { return cells[index]; }
        }

        /// <summary>Gets the cell of the column with the given key (or field), or null.</summary>
        public GridEXCell this[string key]
        {
            get
            {
                foreach (GridEXCell cell in cells)
                    if (cell.Column.Key == key)
                        return cell;
                foreach (GridEXCell cell in cells)
                    if (cell.Column.Field == key)
                        return cell;
                return null;
            }
        }

        /// <summary>Tells whether a column has the given key.</summary>
        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>Tells whether the collection holds the cell.</summary>
        public bool Contains(GridEXCell cell)
        {
            return cells.Contains(cell);
        }

        /// <summary>The index of a cell.</summary>
        public int IndexOf(GridEXCell cell)
        {
            return cells.IndexOf(cell);
        }

        /// <summary>Enumerates the cells.</summary>
        public IEnumerator<GridEXCell> GetEnumerator()
        {
            return cells.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region GridEXSelectedItem

    /// <summary>A selected row of a grid.</summary>
    public class GridEXSelectedItem
    {
        private readonly GridEXRow row;

        internal GridEXSelectedItem(GridEXRow row)
        {
            this.row = row;
        }

        /// <summary>The place of the selected row among the rows the grid shows.</summary>
        public int Position
        {
            get { return row.Position; }
        }

        /// <summary>Gets the selected row.</summary>
        public GridEXRow GetRow()
        {
            return row;
        }
    }

    /// <summary>The selected rows of a grid, in the order shown.</summary>
    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>
    {
        private readonly GridEX grid;

        internal GridEXSelectedItemCollection(GridEX grid)
        {
            this.grid = grid;
        }

        private List<GridEXSelectedItem> Items
        {
            get
            {
                List<GridEXSelectedItem> items = new List<GridEXSelectedItem>();
                foreach (GridEXRow row in grid.GetSelectedRows())
                    items.Add(new GridEXSelectedItem(row));
                return items;
            }
        }

        /// <summary>The number of selected rows.</summary>
        public int Count
        {
            get { return grid.GetSelectedRows().Count; }
        }

        /// <summary>Gets the selected row at the given index.</summary>
        public GridEXSelectedItem this[int index]
        {
            get { return Items[index]; }
        }

        /// <summary>Selects the row at the given position.</summary>
        public void Add(int position)
        {
            grid.SelectPosition(position);
        }

        /// <summary>Unselects all rows.</summary>
        public void Clear()
        {
            grid.ClearSelection();
        }

        /// <summary>Enumerates the selected rows.</summary>
        public IEnumerator<GridEXSelectedItem> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    #region Event arguments

    /// <summary>Data of an event about a row (RowDoubleClick).</summary>
    public class RowActionEventArgs : EventArgs
    {
        /// <summary>Creates the event data.</summary>
        public RowActionEventArgs(GridEXRow row)
        {
            Row = row;
        }

        /// <summary>The row.</summary>
        public GridEXRow Row { get; private set; }
    }

    /// <summary>Handles an event about a row.</summary>
    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    /// <summary>Data of an event raised as a row is loaded or formatted (LoadingRow, FormattingRow).</summary>
    public class RowLoadEventArgs : EventArgs
    {
        /// <summary>Creates the event data.</summary>
        public RowLoadEventArgs(GridEXRow row)
        {
            Row = row;
        }

        /// <summary>The row.</summary>
        public GridEXRow Row { get; private set; }
    }

    /// <summary>Handles an event raised as a row is loaded or formatted.</summary>
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    #endregion
}
