// Stand-in for the Janus Windows.Common namespace: colour schemes kept by name in a style manager
// (the controls that use it take the plain colour of its scheme in use; no look is drawn), and the
// keyed collection the other stand-in collections build on.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    #region Enums

    /// <summary>
    /// Visual style of a colour scheme; kept as a setting only.
    /// </summary>
    public enum VisualStyle
    {
        /// <summary>Office 2010 style.</summary>
        Office2010,
        /// <summary>Visual Studio 2010 style.</summary>
        VS2010
    }

    /// <summary>
    /// Office colour of a colour scheme.
    /// </summary>
    public enum OfficeColorScheme
    {
        /// <summary>Blue.</summary>
        Blue,
        /// <summary>Black.</summary>
        Black,
        /// <summary>Silver.</summary>
        Silver,
        /// <summary>A custom colour (OfficeCustomColor).</summary>
        Custom
    }

    #endregion

    #region KeyedItemCollection

    /// <summary>
    /// A list of items that can also be reached by their key (exact, case-sensitive match).
    /// Owners are told of every change through ItemAdded, ItemRemoved and Changed.
    /// </summary>
    public class KeyedItemCollection<T> : Collection<T> where T : class
    {
        private readonly Func<T, string> keyOf;

        /// <summary>
        /// Creates the collection with the function that reads an item's key.
        /// </summary>
        public KeyedItemCollection(Func<T, string> keyOf)
        {
            this.keyOf = keyOf;
        }

        /// <summary>
        /// The first item with this key, or null when none has it.
        /// </summary>
        public T this[string key]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item != null && string.Equals(keyOf(item), key, StringComparison.Ordinal))
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Tells whether an item with this key is in the collection.
        /// </summary>
        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>
        /// Adds the items in order.
        /// </summary>
        public void AddRange(T[] items)
        {
            if (items == null)
            {
                return;
            }
            foreach (T item in items)
            {
                Add(item);
            }
        }

        /// <summary>Raised after an item is added.</summary>
        internal event Action<T> ItemAdded;

        /// <summary>Raised after an item is removed.</summary>
        internal event Action<T> ItemRemoved;

        /// <summary>Raised after any change.</summary>
        internal event EventHandler Changed;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnAdded(item);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            OnRemoved(old);
            OnAdded(item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            T old = this[index];
            base.RemoveItem(index);
            OnRemoved(old);
            OnChanged();
        }

        protected override void ClearItems()
        {
            T[] old = new T[Count];
            CopyTo(old, 0);
            base.ClearItems();
            foreach (T item in old)
            {
                OnRemoved(item);
            }
            OnChanged();
        }

        private void OnAdded(T item)
        {
            if (ItemAdded != null && item != null)
            {
                ItemAdded(item);
            }
        }

        private void OnRemoved(T item)
        {
            if (ItemRemoved != null && item != null)
            {
                ItemRemoved(item);
            }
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

    #region JanusColorScheme

    /// <summary>
    /// A named colour scheme. Its Office colour (or custom colour) colours the controls.
    /// </summary>
    public class JanusColorScheme
    {
        /// <summary>Name the scheme is found by.</summary>
        public string Name { get; set; }

        /// <summary>Colour of highlighted text.</summary>
        public Color HighlightTextColor { get; set; }

        /// <summary>Office colour of the scheme.</summary>
        public OfficeColorScheme OfficeColorScheme { get; set; }

        /// <summary>Colour used with OfficeColorScheme.Custom.</summary>
        public Color OfficeCustomColor { get; set; }

        /// <summary>Visual style of the scheme.</summary>
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>
    /// The colour schemes of a style manager, found by name.
    /// </summary>
    public class JanusColorSchemeCollection : KeyedItemCollection<JanusColorScheme>
    {
        /// <summary>
        /// Creates an empty collection keyed by scheme name.
        /// </summary>
        public JanusColorSchemeCollection() : base(s => s.Name)
        {
        }
    }

    #endregion

    #region VisualStyleManager

    /// <summary>
    /// Holds the colour schemes by name and the name of the one in use.
    /// </summary>
    public class VisualStyleManager : Component
    {
        private readonly JanusColorSchemeCollection colorSchemes = new JanusColorSchemeCollection();
        private string defaultColorScheme;

        /// <summary>Creates a manager.</summary>
        public VisualStyleManager()
        {
        }

        /// <summary>Creates a manager owned by a container.</summary>
        public VisualStyleManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>The colour schemes, found by name.</summary>
        public JanusColorSchemeCollection ColorSchemes
        {
            get { return colorSchemes; }
        }

        /// <summary>Name of the colour scheme in use; the controls that use the manager take its colour.</summary>
        public string DefaultColorScheme
        {
            get { return defaultColorScheme; }
            set
            {
                defaultColorScheme = value;
                if (DefaultColorSchemeChanged != null)
                {
                    DefaultColorSchemeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>The colour of the scheme in use (Color.Empty when the manager has none of that name).</summary>
        internal Color SchemeColor
        {
            get
            {
                JanusColorScheme scheme = colorSchemes[defaultColorScheme];
                if (scheme == null)
                {
                    return Color.Empty;
                }
                // the VS2010 style has no Office colour: it takes the navy the ribbon is given for it
                return scheme.VisualStyle == VisualStyle.VS2010 ? Color.FromArgb(43, 59, 88)
                    : SchemeColors.Of(scheme.OfficeColorScheme, scheme.OfficeCustomColor);
            }
        }

        /// <summary>Raised when DefaultColorScheme is set.</summary>
        internal event EventHandler DefaultColorSchemeChanged;
    }

    #endregion

    #region SchemeColors

    /// <summary>
    /// The plain colours the stand-ins draw in for an Office colour scheme.
    /// </summary>
    internal static class SchemeColors
    {
        /// <summary>
        /// The colour of a value of any stand-in's OfficeColorScheme, found by name: blue, silver,
        /// black, or the custom colour.
        /// </summary>
        internal static Color Of(Enum officeColorScheme, Color customColor)
        {
            switch (officeColorScheme.ToString())
            {
                case "Black":
                    return Color.FromArgb(83, 83, 83);
                case "Silver":
                    return Color.FromArgb(208, 212, 217);
                case "Custom":
                    return customColor;
                default:
                    return Color.FromArgb(191, 219, 255);
            }
        }

        /// <summary>
        /// Fills a control (a strip as a whole) with the colour, its text in white or black to read
        /// on it; Color.Empty leaves it as it is.
        /// </summary>
        internal static void Paint(Control control, Color color)
        {
            if (color.IsEmpty)
            {
                return;
            }
            Color textColor = color.GetBrightness() < 0.5f ? Color.White : Color.Black;
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                // a strip keeps colours of its own, which hide the control's
                strip.BackColor = color;
                strip.ForeColor = textColor;
                strip.RenderMode = ToolStripRenderMode.System;
                strip.Invalidate();
            }
            else
            {
                control.BackColor = color;
                control.ForeColor = textColor;
            }
        }
    }

    #endregion
}
