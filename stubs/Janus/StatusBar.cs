// Stand-in for the Janus status bar (Janus.Windows.UI.StatusBar): a StatusStrip with one label
// per keyed panel.

using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI.StatusBar
{
    /// <summary>
    /// A panel of the status bar: a label with a key.
    /// </summary>
    public class UIStatusBarPanel
    {
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        private int width;

        /// <summary>Creates a panel that takes the space the others leave.</summary>
        public UIStatusBarPanel()
        {
            Key = "";
            label.Spring = true;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        /// <summary>Creates a panel with its key.</summary>
        public UIStatusBarPanel(string key) : this()
        {
            Key = key;
        }

        /// <summary>Key the panel is found by.</summary>
        public string Key { get; set; }

        /// <summary>Text shown.</summary>
        public string Text
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        /// <summary>Tool tip of the panel.</summary>
        public string ToolTipText
        {
            get { return label.ToolTipText; }
            set { label.ToolTipText = value; }
        }

        /// <summary>Width of the panel; 0 lets it take the space the others leave.</summary>
        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                label.Spring = value <= 0;
                label.AutoSize = value <= 0;
                if (value > 0)
                {
                    label.Width = value;
                }
            }
        }

        /// <summary>The label shown.</summary>
        internal ToolStripStatusLabel Label
        {
            get { return label; }
        }
    }

    /// <summary>
    /// The panels of a status bar, found by key.
    /// </summary>
    public class UIStatusBarPanelCollection : KeyedItemCollection<UIStatusBarPanel>
    {
        /// <summary>Creates an empty collection keyed by panel key.</summary>
        public UIStatusBarPanelCollection() : base(p => p.Key)
        {
        }
    }

    /// <summary>
    /// A status bar of keyed panels.
    /// </summary>
    public class UIStatusBar : StatusStrip
    {
        private readonly UIStatusBarPanelCollection panels = new UIStatusBarPanelCollection();

        /// <summary>Creates an empty status bar.</summary>
        public UIStatusBar()
        {
            panels.Changed += delegate
            {
                Items.Clear();
                foreach (UIStatusBarPanel panel in panels)
                {
                    Items.Add(panel.Label);
                }
            };
        }

        /// <summary>The panels, found by key.</summary>
        public UIStatusBarPanelCollection Panels
        {
            get { return panels; }
        }
    }
}
