namespace Organizer
{
    /// <summary>
    /// An item of a ComboBox that shows a text and keeps a value (DisplayMember "Text", ValueMember "Value").
    /// </summary>
    public class ComboItem
    {
        #region Constructors

        public ComboItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The text shown in the list.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// The value the item stands for.
        /// </summary>
        public object Value { get; private set; }

        #endregion Properties

        public override string ToString()
        {
            return Text;
        }
    }
}
