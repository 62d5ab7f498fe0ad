// Stand-in for the Janus edit controls (Janus.Windows.EditControls): a combo box that lists
// either its own items (text and value) or the rows of a data source, with a bindable
// SelectedValue, and a group box.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    #region Enums and items

    /// <summary>
    /// Whether the text of the combo can be typed.
    /// </summary>
    public enum ComboStyle
    {
        /// <summary>Text can be typed.</summary>
        Combo,
        /// <summary>Only the listed items can be chosen.</summary>
        DropDownList
    }

    /// <summary>
    /// Format of an item; kept only.
    /// </summary>
    public class UIFormatStyle
    {
        /// <summary>Transparency; kept only.</summary>
        public int Alpha { get; set; }
    }

    /// <summary>
    /// An item of a combo: the text shown and the value it stands for.
    /// </summary>
    public class UIComboBoxItem
    {
        private readonly UIFormatStyle formatStyle = new UIFormatStyle();

        /// <summary>Creates an empty item.</summary>
        public UIComboBoxItem()
        {
            Text = "";
        }

        /// <summary>Creates an item with its text and value.</summary>
        public UIComboBoxItem(string text, object value)
        {
            Text = text ?? "";
            Value = value;
        }

        /// <summary>Text shown.</summary>
        public string Text { get; set; }

        /// <summary>Value the item stands for.</summary>
        public object Value { get; set; }

        /// <summary>Image of the item; kept only.</summary>
        public Image Image { get; set; }

        /// <summary>Whether the item is a separator; kept only.</summary>
        public bool IsSeparator { get; set; }

        /// <summary>Format of the item.</summary>
        public UIFormatStyle FormatStyle
        {
            get { return formatStyle; }
        }

        /// <summary>The text shown.</summary>
        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// The items of a combo.
    /// </summary>
    public class UIComboBoxItemCollection : Collection<UIComboBoxItem>
    {
        /// <summary>Raised after any change.</summary>
        internal event EventHandler Changed;

        /// <summary>Adds an item made of a text and a value.</summary>
        public void Add(string text, object value)
        {
            Add(new UIComboBoxItem(text, value));
        }

        /// <summary>Adds items in order.</summary>
        public void AddRange(UIComboBoxItem[] items)
        {
            foreach (UIComboBoxItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, UIComboBoxItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void SetItem(int index, UIComboBoxItem item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    #endregion

    #region UIComboBox

    /// <summary>
    /// A combo box of its own items, or of the rows of DataSource/DataMember shown by
    /// DisplayMember with the value of ValueMember. A SelectedValue given before the list is
    /// filled is chosen once it is.
    /// </summary>
    public class UIComboBox : UserControl
    {
        private readonly ComboBox comboBox = new ComboBox();
        private readonly UIComboBoxItemCollection items = new UIComboBoxItemCollection();
        private object dataSource;
        private string dataMember = "";
        private string displayMember = "";
        private string valueMember = "";
        private bool sorted;
        private object wantedValue;
        private bool filling;

        /// <summary>Creates an empty combo.</summary>
        public UIComboBox()
        {
            comboBox.Dock = DockStyle.Fill;
            comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            comboBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(comboBox);
            items.Changed += delegate { Fill(); };
        }

        #region Properties

        /// <summary>Whether text can be typed.</summary>
        public ComboStyle ComboStyle
        {
            get { return comboBox.DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
            set { comboBox.DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The own items (used while there is no DataSource).</summary>
        public UIComboBoxItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The data listed (a DataSet with DataMember, or a list).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Fill(); }
        }

        /// <summary>The table of DataSource listed.</summary>
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Fill(); }
        }

        /// <summary>Column shown for a row.</summary>
        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; Fill(); }
        }

        /// <summary>Column that gives a row's value.</summary>
        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; Fill(); }
        }

        /// <summary>Whether the list is sorted by its text.</summary>
        public bool Sorted
        {
            get { return sorted; }
            set { sorted = value; Fill(); }
        }

        /// <summary>Index of the chosen item, or -1.</summary>
        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        /// <summary>
        /// Value of the chosen item, or null; setting a value not listed (or null, DBNull)
        /// chooses nothing.
        /// </summary>
        [Bindable(true)]
        public object SelectedValue
        {
            get { return comboBox.SelectedIndex >= 0 ? ValueOf(comboBox.Items[comboBox.SelectedIndex]) : null; }
            set
            {
                wantedValue = value;
                Select(value);
            }
        }

        /// <summary>The text shown; setting an empty text chooses nothing.</summary>
        public override string Text
        {
            get { return comboBox.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    wantedValue = null;
                    Select(null);
                    if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        comboBox.Text = "";
                    }
                    return;
                }
                int index = comboBox.FindStringExact(value);
                if (index >= 0 || comboBox.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    comboBox.SelectedIndex = index;
                }
                else
                {
                    comboBox.Text = value;
                }
            }
        }

        #endregion

        /// <summary>Raised when the chosen item changes.</summary>
        public event EventHandler SelectedIndexChanged;

        /// <summary>Raised when the chosen value changes (pushes the binding of SelectedValue).</summary>
        public event EventHandler SelectedValueChanged;

        #region Private methods

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling)
            {
                return;
            }
            wantedValue = SelectedValue;
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged(this, EventArgs.Empty);
            }
            if (SelectedValueChanged != null)
            {
                SelectedValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Fills the list again from the items or the data source.</summary>
        private void Fill()
        {
            filling = true;
            try
            {
                comboBox.DataSource = null;
                comboBox.Items.Clear();
                comboBox.Sorted = false;
                if (dataSource != null)
                {
                    if (dataSource is System.Data.DataSet && dataMember.Length == 0)
                    {
                        return;
                    }
                    BindingSource list = new BindingSource(dataSource, dataMember);
                    if (sorted && displayMember.Length > 0)
                    {
                        list.Sort = displayMember;
                    }
                    comboBox.DisplayMember = displayMember;
                    comboBox.DataSource = list;
                }
                else
                {
                    comboBox.Sorted = sorted;
                    foreach (UIComboBoxItem item in items)
                    {
                        comboBox.Items.Add(item);
                    }
                }
            }
            catch (ArgumentException)
            {
                // A DataMember or DisplayMember not (yet) in the data source: the list stays
                // empty until the members match.
                comboBox.DataSource = null;
            }
            finally
            {
                filling = false;
            }
            Select(wantedValue);
        }

        /// <summary>Chooses the item with the value, or nothing.</summary>
        private void Select(object value)
        {
            int index = -1;
            if (value != null && !(value is DBNull))
            {
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    if (SameValue(ValueOf(comboBox.Items[i]), value))
                    {
                        index = i;
                        break;
                    }
                }
            }
            if (comboBox.SelectedIndex != index)
            {
                comboBox.SelectedIndex = index;
                if (index == -1 && comboBox.SelectedIndex != -1)
                {
                    // A list bound to data may put its current row back once; the second
                    // clearing holds.
                    comboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>Value of a listed item: its Value, or its ValueMember column.</summary>
        private object ValueOf(object item)
        {
            UIComboBoxItem comboItem = item as UIComboBoxItem;
            if (comboItem != null)
            {
                return comboItem.Value;
            }
            if (item == null || valueMember.Length == 0)
            {
                return item;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(valueMember, true);
            return property != null ? property.GetValue(item) : null;
        }

        /// <summary>Equal values, numbers of different types compared by their value.</summary>
        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a is Enum || b is Enum || !(a is IConvertible) || !(b is IConvertible) || a is string || b is string)
            {
                return false;
            }
            try
            {
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }

    #endregion

    #region UIGroupBox

    /// <summary>
    /// A group box.
    /// </summary>
    public class UIGroupBox : GroupBox
    {
    }

    #endregion
}
