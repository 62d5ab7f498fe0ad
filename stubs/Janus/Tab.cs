// Stand-in for the Janus tab control (Janus.Windows.UI.Tab): a TabControl whose pages have keys,
// with the tab strip on any side and SelectedTabChanged raised with the page chosen.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    /// <summary>
    /// Side of the control the tab strip is on.
    /// </summary>
    public enum TabStripAlignment
    {
        /// <summary>Top.</summary>
        Top,
        /// <summary>Bottom.</summary>
        Bottom,
        /// <summary>Left.</summary>
        Left,
        /// <summary>Right.</summary>
        Right
    }

    /// <summary>
    /// A tab page with a key.
    /// </summary>
    public class UITabPage : TabPage
    {
        /// <summary>Creates a page.</summary>
        public UITabPage()
        {
            Key = "";
        }

        /// <summary>Creates a page with its text.</summary>
        public UITabPage(string text) : base(text)
        {
            Key = "";
        }

        /// <summary>Key the page is found by.</summary>
        public string Key { get; set; }
    }

    /// <summary>
    /// The pages of a UITab, found by index or key.
    /// </summary>
    public class UITabPageCollection : IEnumerable<UITabPage>
    {
        private readonly UITab owner;

        internal UITabPageCollection(UITab owner)
        {
            this.owner = owner;
        }

        private TabControl.TabPageCollection Pages
        {
            get { return owner.BasePages; }
        }

        /// <summary>Number of pages.</summary>
        public int Count
        {
            get { return Pages.Count; }
        }

        /// <summary>The page at an index.</summary>
        public UITabPage this[int index]
        {
            get { return (UITabPage)Pages[index]; }
        }

        /// <summary>The page with a key, or null.</summary>
        public UITabPage this[string key]
        {
            get
            {
                foreach (UITabPage page in this)
                {
                    if (string.Equals(page.Key, key, StringComparison.Ordinal))
                    {
                        return page;
                    }
                }
                return null;
            }
        }

        /// <summary>Adds a page.</summary>
        public void Add(UITabPage page)
        {
            Pages.Add(page);
        }

        /// <summary>Adds pages in order.</summary>
        public void AddRange(UITabPage[] pages)
        {
            foreach (UITabPage page in pages)
            {
                Add(page);
            }
        }

        /// <summary>Removes a page.</summary>
        public void Remove(UITabPage page)
        {
            Pages.Remove(page);
        }

        /// <summary>Removes every page.</summary>
        public void Clear()
        {
            Pages.Clear();
        }

        /// <summary>Tells whether the page is in the control.</summary>
        public bool Contains(UITabPage page)
        {
            return Pages.Contains(page);
        }

        /// <summary>Tells whether a page with this key is in the control.</summary>
        public bool Contains(string key)
        {
            return this[key] != null;
        }

        /// <summary>Index of a page, or -1.</summary>
        public int IndexOf(UITabPage page)
        {
            return Pages.IndexOf(page);
        }

        /// <summary>Enumerates the pages.</summary>
        public IEnumerator<UITabPage> GetEnumerator()
        {
            foreach (TabPage page in Pages)
            {
                yield return (UITabPage)page;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Data of SelectedTabChanged: the page now selected.
    /// </summary>
    public class TabEventArgs : EventArgs
    {
        /// <summary>Creates the data.</summary>
        public TabEventArgs(UITabPage page)
        {
            Page = page;
        }

        /// <summary>The page now selected.</summary>
        public UITabPage Page { get; private set; }
    }

    /// <summary>
    /// Handles SelectedTabChanged.
    /// </summary>
    public delegate void TabEventHandler(object sender, TabEventArgs e);

    /// <summary>
    /// A tab control of keyed pages.
    /// </summary>
    public class UITab : TabControl
    {
        private readonly UITabPageCollection tabPages;
        private TabStripAlignment tabStripAlignment = TabStripAlignment.Top;

        /// <summary>Creates an empty tab control.</summary>
        public UITab()
        {
            tabPages = new UITabPageCollection(this);
        }

        /// <summary>The pages, found by index or key.</summary>
        public new UITabPageCollection TabPages
        {
            get { return tabPages; }
        }

        /// <summary>The page collection of the TabControl.</summary>
        internal TabControl.TabPageCollection BasePages
        {
            get { return base.TabPages; }
        }

        /// <summary>The selected page, or null.</summary>
        public new UITabPage SelectedTab
        {
            // Mono keeps a stale selected index once the pages are cleared
            get { return TabPages.Count == 0 ? null : base.SelectedTab as UITabPage; }
            set { base.SelectedTab = value; }
        }

        /// <summary>Side of the control the tab strip is on.</summary>
        public TabStripAlignment TabStripAlignment
        {
            get { return tabStripAlignment; }
            set
            {
                tabStripAlignment = value;
                switch (value)
                {
                    case TabStripAlignment.Bottom:
                        Alignment = TabAlignment.Bottom;
                        break;
                    case TabStripAlignment.Left:
                        Multiline = true;
                        Alignment = TabAlignment.Left;
                        break;
                    case TabStripAlignment.Right:
                        Multiline = true;
                        Alignment = TabAlignment.Right;
                        break;
                    default:
                        Alignment = TabAlignment.Top;
                        break;
                }
            }
        }

        /// <summary>Raised when another page is selected.</summary>
        public event TabEventHandler SelectedTabChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UITabPage page = SelectedTab;
            if (page != null && SelectedTabChanged != null)
            {
                SelectedTabChanged(this, new TabEventArgs(page));
            }
        }
    }
}
