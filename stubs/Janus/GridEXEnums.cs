// Stand-in for the Janus GridEX enumerations: the enum types and values the Organizer uses with its
// grids, its numeric edit boxes and its multi-column combo.
namespace Janus.Windows.GridEX
{
    /// <summary>Kind of a grid row.</summary>
    public enum RowType
    {
        /// <summary>A row of data.</summary>
        Record,
        /// <summary>The header of a group of rows.</summary>
        GroupHeader,
        /// <summary>The filter row (this grid shows none).</summary>
        FilterRow
    }

    /// <summary>Area of the grid under a point.</summary>
    public enum GridArea
    {
        /// <summary>No part of a row or header.</summary>
        Nothing,
        /// <summary>A column header.</summary>
        ColumnHeader,
        /// <summary>A cell of a row.</summary>
        Cell,
        /// <summary>The filter row (this grid shows none).</summary>
        FilterRow
    }

    /// <summary>Comparison of a filter condition or a search.</summary>
    public enum ConditionOperator
    {
        /// <summary>Equal to the first value (null matches an empty field).</summary>
        Equal,
        /// <summary>Text containing the first value, ignoring case.</summary>
        Contains,
        /// <summary>Text beginning with the first value, ignoring case.</summary>
        BeginsWith,
        /// <summary>Between the first and the second value, both included.</summary>
        Between
    }

    /// <summary>A boolean that may be left to its default.</summary>
    public enum InheritableBoolean
    {
        /// <summary>The default.</summary>
        Default,
        /// <summary>Yes.</summary>
        True,
        /// <summary>No.</summary>
        False
    }

    /// <summary>Kind of number a NumericEditBox accepts.</summary>
    public enum NumericEditMode
    {
        /// <summary>Numbers with decimal digits.</summary>
        Numeric,
        /// <summary>Whole numbers.</summary>
        Integer
    }

    /// <summary>Horizontal alignment of a text.</summary>
    public enum TextAlignment
    {
        /// <summary>Left.</summary>
        Near,
        /// <summary>Centre.</summary>
        Center,
        /// <summary>Right.</summary>
        Far
    }

    /// <summary>Type of the value a NumericEditBox holds.</summary>
    public enum NumericEditValueType
    {
        /// <summary>System.Decimal.</summary>
        Decimal,
        /// <summary>System.UInt32.</summary>
        UInt32
    }

    /// <summary>How a NumericEditBox shows its value.</summary>
    public enum NumericEditFormatMask
    {
        /// <summary>A plain number with the box's decimal digits.</summary>
        General,
        /// <summary>A currency amount of the current culture.</summary>
        Currency
    }

    /// <summary>Style of a MultiColumnCombo.</summary>
    public enum ComboStyle
    {
        /// <summary>Text may be typed; the list drops down.</summary>
        DropDown
    }

    /// <summary>How a column shows its cells.</summary>
    public enum ColumnType
    {
        /// <summary>The cell's text.</summary>
        Text,
        /// <summary>The cell's image (its Image, its ImageIndex in the grid's ImageList, or an image value).</summary>
        Image,
        /// <summary>A check box for a boolean value.</summary>
        CheckBox
    }

    /// <summary>How a layout shows its records.</summary>
    public enum View
    {
        /// <summary>One line per record, one column per field.</summary>
        TableView,
        /// <summary>One card per record: its caption and its fields, one per line.</summary>
        CardView
    }
}
