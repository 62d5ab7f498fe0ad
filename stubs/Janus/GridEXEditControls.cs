// Stand-in for the Janus GridEX edit controls: NumericEditBox (a text box that holds a number of a
// chosen type, shown plain or as currency) and MultiColumnCombo (a combo box over a list whose
// drop-down shows the columns of its layout).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    #region NumericEditBox

    /// <summary>
    /// A box for a number. Value holds the number (of ValueType), Text shows it.
    /// </summary>
    public class NumericEditBox : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private object value;
        private bool showing;
        private NumericEditFormatMask formatMask;
        private int decimalDigits = 2;
        private NumericEditMode editMode;

        /// <summary>Creates the box.</summary>
        public NumericEditBox()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.KeyPress += TextBox_KeyPress;
            textBox.Enter += delegate { ShowValue(false); };
            textBox.Leave += delegate { ShowValue(true); };
            Controls.Add(textBox);
            Height = textBox.PreferredHeight;
        }

        /// <summary>Raised when Value changes.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The number (of ValueType), or null when the box is empty.</summary>
        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                object converted = Convert(value);
                if (Equals(converted, this.value))
                    return;
                this.value = converted;
                ShowValue(!textBox.Focused);
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>The type of Value.</summary>
        public NumericEditValueType ValueType { get; set; }

        /// <summary>How the value is shown when the box is not being edited.</summary>
        public NumericEditFormatMask FormatMask
        {
            get { return formatMask; }
            set { formatMask = value; ShowValue(!textBox.Focused); }
        }

        /// <summary>The decimal digits shown (for General).</summary>
        public int DecimalDigits
        {
            get { return editMode == NumericEditMode.Integer ? 0 : decimalDigits; }
            set { decimalDigits = value; ShowValue(!textBox.Focused); }
        }

        /// <summary>Whether whole numbers only are typed.</summary>
        public NumericEditMode EditMode
        {
            get { return editMode; }
            set { editMode = value; ShowValue(!textBox.Focused); }
        }

        /// <summary>The most characters that can be typed.</summary>
        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        /// <summary>The alignment of the text.</summary>
        public TextAlignment TextAlignment
        {
            get
            {
                return textBox.TextAlign == HorizontalAlignment.Right ? TextAlignment.Far :
                       textBox.TextAlign == HorizontalAlignment.Center ? TextAlignment.Center : TextAlignment.Near;
            }
            set
            {
                textBox.TextAlign = value == TextAlignment.Far ? HorizontalAlignment.Right :
                                    value == TextAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        /// <summary>The text shown. Setting it sets Value when the text is a number.</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>Raises ValueChanged.</summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>Turns a value into ValueType (null for null, DBNull or an unreadable value).</summary>
        private object Convert(object newValue)
        {
            if (newValue == null || newValue is DBNull)
                return null;
            try
            {
                return ValueType == NumericEditValueType.UInt32
                    ? (object)System.Convert.ToUInt32(newValue, CultureInfo.CurrentCulture)
                    : System.Convert.ToDecimal(newValue, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return null;
            }
        }

        /// <summary>Shows the value formatted (or plain, while it is edited).</summary>
        private void ShowValue(bool formatted)
        {
            showing = true;
            try
            {
                if (value == null)
                    textBox.Text = "";
                else if (formatted && formatMask == NumericEditFormatMask.Currency)
                    textBox.Text = System.Convert.ToDecimal(value).ToString("C", CultureInfo.CurrentCulture);
                else
                    textBox.Text = System.Convert.ToDecimal(value).ToString("F" + DecimalDigits, CultureInfo.CurrentCulture);
            }
            finally
            {
                showing = false;
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (showing)
                return;
            decimal number;
            object newValue = null;
            string text = textBox.Text.Trim();
            if (text.Length > 0)
            {
                if (!decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out number))
                    return;
                newValue = Convert(number);
                if (newValue == null)
                    return;
            }
            if (!Equals(newValue, value))
            {
                value = newValue;
                OnValueChanged(EventArgs.Empty);
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) ||
                           (editMode != NumericEditMode.Integer && key == format.NumberDecimalSeparator) ||
                           (ValueType != NumericEditValueType.UInt32 && key == format.NegativeSign);
            e.Handled = !allowed;
        }
    }

    #endregion

    #region MultiColumnCombo

    /// <summary>
    /// A combo box over a list. Value is the ValueMember field of the selected item; the drop-down
    /// shows the visible columns of DesignTimeLayout side by side.
    /// </summary>
    public class MultiColumnCombo : ComboBox, ISupportInitialize
    {
        private GridEXLayout designTimeLayout;
        private object lastValue;

        /// <summary>Creates the combo box.</summary>
        public MultiColumnCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>Raised when Value changes.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The style of the box.</summary>
        public ComboStyle ComboStyle { get; set; }

        /// <summary>Whether choosing an item also moves the position of the data source (kept; the combo reads the list only).</summary>
        public bool SelectInDataSource { get; set; }

        /// <summary>The columns the drop-down shows (from its LayoutString); none shows DisplayMember only.</summary>
        public GridEXLayout DesignTimeLayout
        {
            get { return designTimeLayout; }
            set
            {
                designTimeLayout = value;
                List<GridEXColumn> columns = ShownColumns;
                DrawMode = columns.Count > 0 ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
                int width = 0;
                foreach (GridEXColumn column in columns)
                    width += column.Width;
                if (width > 0)
                    DropDownWidth = Math.Max(width + SystemInformation.VerticalScrollBarWidth, Width);
            }
        }

        /// <summary>The ValueMember field of the selected item, or null. Setting it selects the item holding it.</summary>
        public object Value
        {
            get
            {
                if (SelectedIndex < 0)
                    return null;
                return string.IsNullOrEmpty(ValueMember) ? SelectedItem : FilterItemOnProperty(SelectedItem, ValueMember);
            }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && value != null; i++)
                {
                    object itemValue = string.IsNullOrEmpty(ValueMember) ? Items[i] : FilterItemOnProperty(Items[i], ValueMember);
                    if (Equals(itemValue, value) || (itemValue != null && itemValue.ToString() == value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
                RaiseValueChanged();
            }
        }

        /// <summary>Shows the list of a data source (a DataSet's table named dataMember, or a table, or a list).</summary>
        public void SetDataBinding(object dataSource, string dataMember)
        {
            System.Data.DataSet dataSet = dataSource as System.Data.DataSet;
            System.Data.DataTable table = dataSource as System.Data.DataTable;
            if (dataSet != null && !string.IsNullOrEmpty(dataMember))
                DataSource = dataSet.Tables[dataMember];
            else if (table != null || string.IsNullOrEmpty(dataMember))
                DataSource = dataSource;
            else
                DataSource = ListBindingHelper.GetList(dataSource, dataMember);
        }

        /// <summary>Starts the designer's initialisation.</summary>
        public void BeginInit() { }

        /// <summary>Ends the designer's initialisation.</summary>
        public void EndInit() { }

        /// <summary>Raises ValueChanged as the selection changes.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseValueChanged();
        }

        /// <summary>Draws an item as the layout's columns side by side.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                int x = e.Bounds.Left;
                foreach (GridEXColumn column in ShownColumns)
                {
                    object value = FilterItemOnProperty(item, column.Field);
                    Rectangle cell = new Rectangle(x + 2, e.Bounds.Top, Math.Max(column.Width - 4, 1), e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, value == null ? "" : value.ToString(), e.Font, cell, color,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    x += column.Width;
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        private List<GridEXColumn> ShownColumns
        {
            get
            {
                List<GridEXColumn> columns = new List<GridEXColumn>();
                if (designTimeLayout != null && designTimeLayout.RootTable != null)
                    foreach (GridEXColumn column in designTimeLayout.RootTable.Columns)
                        if (column.Visible)
                            columns.Add(column);
                return columns;
            }
        }

        private void RaiseValueChanged()
        {
            object value = Value;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }

    #endregion
}
