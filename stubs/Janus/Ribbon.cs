// Stand-in for the Janus ribbon (Janus.Windows.Ribbon): a strip of tab buttons over one
// ToolStrip per tab holding the commands of its groups. Buttons, drop-downs and galleries follow
// their Enabled, Visible and Checked; a click raises Ribbon.CommandClick with the command (a
// gallery item for a gallery choice). Context menus of ribbon commands show as
// ContextMenuStrips. No ribbon look is drawn: the strips take the colour of OfficeColorScheme.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.Ribbon
{
    #region Enums

    /// <summary>
    /// Visual style of the ribbon; kept as a setting only.
    /// </summary>
    public enum VisualStyle
    {
        /// <summary>Office 2007 style.</summary>
        Office2007,
        /// <summary>Office 2010 style.</summary>
        Office2010
    }

    /// <summary>
    /// Colour scheme of the ribbon.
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

    #region Collections

    /// <summary>Commands, found by key.</summary>
    public class CommandBaseCollection : KeyedItemCollection<CommandBase>
    {
        /// <summary>Creates an empty collection keyed by command key.</summary>
        public CommandBaseCollection() : base(c => c.Key)
        {
        }
    }

    /// <summary>Gallery items, found by key.</summary>
    public class GalleryItemCollection : KeyedItemCollection<GalleryItem>
    {
        /// <summary>Creates an empty collection keyed by item key.</summary>
        public GalleryItemCollection() : base(i => i.Key)
        {
        }
    }

    /// <summary>Ribbon groups, found by key.</summary>
    public class RibbonGroupCollection : KeyedItemCollection<RibbonGroup>
    {
        /// <summary>Creates an empty collection keyed by group key.</summary>
        public RibbonGroupCollection() : base(g => g.Key)
        {
        }
    }

    /// <summary>Ribbon tabs, found by key.</summary>
    public class RibbonTabCollection : KeyedItemCollection<RibbonTab>
    {
        /// <summary>Creates an empty collection keyed by tab key.</summary>
        public RibbonTabCollection() : base(t => t.Key)
        {
        }
    }

    #endregion

    #region Commands

    /// <summary>
    /// What every ribbon command has: key, text, image and state.
    /// </summary>
    public class CommandBase : Component
    {
        private string text = "";
        private string toolTipText = "";
        private Image image;
        private bool enabled = true;
        private bool visible = true;

        /// <summary>Raised when anything shown changes.</summary>
        internal event EventHandler StateChanged;

        /// <summary>Creates a command.</summary>
        public CommandBase()
        {
            Key = "";
        }

        /// <summary>Key the command is found and told apart by.</summary>
        public string Key { get; set; }

        /// <summary>Name given by the designer.</summary>
        public string Name { get; set; }

        /// <summary>Text shown.</summary>
        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        /// <summary>Tool tip shown.</summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value ?? ""; Changed(); }
        }

        /// <summary>Image shown above the text.</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; Changed(); }
        }

        /// <summary>Whether the command can be clicked.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        /// <summary>Whether the command shows.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>Raises StateChanged.</summary>
        protected void Changed()
        {
            if (StateChanged != null)
            {
                StateChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A button; with Commands it also drops down a menu of them.
    /// </summary>
    public class ButtonCommand : CommandBase
    {
        private readonly CommandBaseCollection commands = new CommandBaseCollection();
        private bool isChecked;

        /// <summary>Creates a button.</summary>
        public ButtonCommand()
        {
        }

        /// <summary>Creates a button with its key.</summary>
        public ButtonCommand(string key)
        {
            Key = key ?? "";
        }

        /// <summary>Creates a button with its key and text.</summary>
        public ButtonCommand(string key, string text) : this(key)
        {
            Text = text;
        }

        /// <summary>Whether the button shows checked.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Changed(); }
        }

        /// <summary>Whether a click turns Checked over before CommandClick is raised.</summary>
        public bool CheckOnClick { get; set; }

        /// <summary>Commands dropped down from the button.</summary>
        public CommandBaseCollection Commands
        {
            get { return commands; }
        }
    }

    /// <summary>
    /// A button that only drops down the menu of its Commands.
    /// </summary>
    public class DropDownCommand : ButtonCommand
    {
        /// <summary>Creates a drop-down.</summary>
        public DropDownCommand()
        {
        }

        /// <summary>Creates a drop-down with its key.</summary>
        public DropDownCommand(string key) : base(key)
        {
        }

        /// <summary>Creates a drop-down with its key and text.</summary>
        public DropDownCommand(string key, string text) : base(key, text)
        {
        }
    }

    /// <summary>
    /// An item of a gallery; choosing it raises CommandClick with the item.
    /// </summary>
    public class GalleryItem : CommandBase
    {
        /// <summary>Creates an item.</summary>
        public GalleryItem()
        {
        }

        /// <summary>Creates an item with its key.</summary>
        public GalleryItem(string key)
        {
            Key = key ?? "";
        }

        /// <summary>Creates an item with its key and text.</summary>
        public GalleryItem(string key, string text) : this(key)
        {
            Text = text;
        }
    }

    /// <summary>
    /// A drop-down of items of which one is the selected (checked) one.
    /// </summary>
    public class Gallery : CommandBase
    {
        private readonly GalleryItemCollection galleryItems = new GalleryItemCollection();
        private GalleryItem selectedItem;

        /// <summary>Creates an empty gallery.</summary>
        public Gallery()
        {
        }

        /// <summary>Creates an empty gallery with its key.</summary>
        public Gallery(string key)
        {
            Key = key ?? "";
        }

        /// <summary>The items, found by key.</summary>
        public GalleryItemCollection GalleryItems
        {
            get { return galleryItems; }
        }

        /// <summary>The item shown checked, or null.</summary>
        public GalleryItem SelectedItem
        {
            get { return selectedItem; }
            set { selectedItem = value; Changed(); }
        }
    }

    #endregion

    #region Tabs and groups

    /// <summary>
    /// A group of commands on a tab.
    /// </summary>
    public class RibbonGroup : Component
    {
        private readonly CommandBaseCollection commands = new CommandBaseCollection();
        private bool enabled = true;
        private bool visible = true;

        /// <summary>Raised when Enabled or Visible changes.</summary>
        internal event EventHandler StateChanged;

        /// <summary>Creates an empty group.</summary>
        public RibbonGroup()
        {
            Key = "";
            Text = "";
            commands.Changed += delegate { if (Tab != null) { Tab.StructureChanged(); } };
        }

        /// <summary>Creates an empty group with its key.</summary>
        public RibbonGroup(string key) : this()
        {
            Key = key ?? "";
        }

        /// <summary>Key of the group.</summary>
        public string Key { get; set; }

        /// <summary>Name given by the designer.</summary>
        public string Name { get; set; }

        /// <summary>Text of the group (tool tip of its separator).</summary>
        public string Text { get; set; }

        /// <summary>The commands of the group, in order.</summary>
        public CommandBaseCollection Commands
        {
            get { return commands; }
        }

        /// <summary>Whether the commands of the group can be clicked.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        /// <summary>Whether the group shows.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>The tab of the group.</summary>
        internal RibbonTab Tab { get; set; }

        private void Changed()
        {
            if (StateChanged != null)
            {
                StateChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A tab of the ribbon: its groups of commands.
    /// </summary>
    public class RibbonTab : Component
    {
        private readonly RibbonGroupCollection groups = new RibbonGroupCollection();
        private bool visible = true;
        private string text = "";

        /// <summary>Creates an empty tab.</summary>
        public RibbonTab()
        {
            Key = "";
            groups.ItemAdded += delegate (RibbonGroup group) { group.Tab = this; };
            groups.Changed += delegate { StructureChanged(); };
        }

        /// <summary>Creates an empty tab with its key.</summary>
        public RibbonTab(string key) : this()
        {
            Key = key ?? "";
        }

        /// <summary>Key of the tab.</summary>
        public string Key { get; set; }

        /// <summary>Name given by the designer.</summary>
        public string Name { get; set; }

        /// <summary>Text of the tab button.</summary>
        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (Ribbon != null) { Ribbon.UpdateTabs(); } }
        }

        /// <summary>The groups of the tab, in order.</summary>
        public RibbonGroupCollection Groups
        {
            get { return groups; }
        }

        /// <summary>Whether the tab button shows.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Ribbon != null) { Ribbon.UpdateTabs(); } }
        }

        /// <summary>The ribbon of the tab.</summary>
        internal Ribbon Ribbon { get; set; }

        /// <summary>Called when groups or their commands are added or removed.</summary>
        internal void StructureChanged()
        {
            if (Ribbon != null)
            {
                Ribbon.RebuildIfReady();
            }
        }
    }

    #endregion

    #region RibbonItems (shown items)

    /// <summary>
    /// Makes the ToolStrip items of ribbon commands and keeps them following their commands.
    /// </summary>
    internal static class RibbonItems
    {
        /// <summary>
        /// Makes the items of the commands; group (may be null) adds its Enabled and Visible.
        /// Every subscription made is undone by the actions put in detach.
        /// </summary>
        internal static void Build(ToolStripItemCollection target, IEnumerable<CommandBase> commands, RibbonGroup group,
                                   Func<Ribbon> ribbon, bool onDropDown, List<Action> detach)
        {
            foreach (CommandBase command in commands)
            {
                target.Add(BuildItem(command, group, ribbon, onDropDown, detach));
            }
        }

        private static ToolStripItem BuildItem(CommandBase command, RibbonGroup group, Func<Ribbon> ribbon, bool onDropDown, List<Action> detach)
        {
            ToolStripItem item;
            ButtonCommand button = command as ButtonCommand;
            Gallery gallery = command as Gallery;
            if (gallery != null)
            {
                ToolStripDropDownItem dropDown = onDropDown ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (GalleryItem galleryItem in gallery.GalleryItems)
                {
                    GalleryItem chosen = galleryItem;
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    menuItem.Click += delegate
                    {
                        gallery.SelectedItem = chosen;
                        Click(chosen, ribbon);
                    };
                    Follow(menuItem, chosen, null, detach, delegate { menuItem.Checked = gallery.SelectedItem == chosen; });
                    EventHandler check = delegate { menuItem.Checked = gallery.SelectedItem == chosen; };
                    gallery.StateChanged += check;
                    detach.Add(delegate { gallery.StateChanged -= check; });
                    dropDown.DropDownItems.Add(menuItem);
                }
                item = dropDown;
            }
            else if (button != null && button.Commands.Count > 0)
            {
                ToolStripDropDownItem dropDown;
                if (onDropDown)
                {
                    dropDown = new ToolStripMenuItem();
                }
                else if (button is DropDownCommand)
                {
                    dropDown = new ToolStripDropDownButton();
                }
                else
                {
                    ToolStripSplitButton split = new ToolStripSplitButton();
                    split.ButtonClick += delegate { Click(button, ribbon); };
                    dropDown = split;
                }
                Build(dropDown.DropDownItems, button.Commands, null, ribbon, true, detach);
                item = dropDown;
            }
            else
            {
                item = onDropDown ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { Click(command, ribbon); };
            }

            Follow(item, command, group, detach, null);
            if (!onDropDown && command.Image != null)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            return item;
        }

        /// <summary>
        /// Shows the command's state on the item now and whenever the command or group changes.
        /// </summary>
        private static void Follow(ToolStripItem item, CommandBase command, RibbonGroup group, List<Action> detach, Action extra)
        {
            EventHandler update = delegate
            {
                item.Text = command.Text.Length > 0 ? command.Text : command.Key;
                item.Image = command.Image;
                item.ToolTipText = command.ToolTipText.Length > 0 ? command.ToolTipText : item.Text;
                item.DisplayStyle = command.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
                item.Enabled = command.Enabled && (group == null || group.Enabled);
                item.Visible = command.Visible && (group == null || group.Visible);
                ButtonCommand button = command as ButtonCommand;
                if (button != null)
                {
                    if (item is ToolStripButton)
                    {
                        ((ToolStripButton)item).Checked = button.Checked;
                    }
                    else if (item is ToolStripMenuItem)
                    {
                        ((ToolStripMenuItem)item).Checked = button.Checked;
                    }
                }
                if (extra != null)
                {
                    extra();
                }
            };
            command.StateChanged += update;
            if (group != null)
            {
                group.StateChanged += update;
            }
            detach.Add(delegate
            {
                command.StateChanged -= update;
                if (group != null)
                {
                    group.StateChanged -= update;
                }
            });
            update(null, EventArgs.Empty);
        }

        /// <summary>
        /// Turns a CheckOnClick button over, then raises the ribbon's CommandClick.
        /// </summary>
        private static void Click(CommandBase command, Func<Ribbon> ribbon)
        {
            ButtonCommand button = command as ButtonCommand;
            if (button != null && button.CheckOnClick)
            {
                button.Checked = !button.Checked;
            }
            Ribbon target = ribbon();
            if (target != null)
            {
                target.RaiseCommandClick(command);
            }
        }

        /// <summary>Runs and clears the detach actions.</summary>
        internal static void Detach(List<Action> detach)
        {
            foreach (Action action in detach)
            {
                action();
            }
            detach.Clear();
        }
    }

    #endregion

    #region RibbonContextMenu

    /// <summary>
    /// A context menu of ribbon commands; the program declares its menus but attaches none.
    /// </summary>
    public class RibbonContextMenu : Component
    {
    }

    #endregion

    #region BackstageTabControl

    /// <summary>
    /// A plain tab control.
    /// </summary>
    public class BackstageTabControl : TabControl
    {
    }

    #endregion

    #region Events

    /// <summary>
    /// Data of a ribbon command click: the command (a gallery item for a gallery choice).
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        /// <summary>Creates the data for a command.</summary>
        public CommandEventArgs(CommandBase command)
        {
            Command = command;
        }

        /// <summary>The command clicked.</summary>
        public CommandBase Command { get; private set; }
    }

    /// <summary>
    /// Handles a ribbon command click.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    #endregion

    #region Ribbon

    /// <summary>
    /// The ribbon: a row of tab buttons over the commands of the selected tab.
    /// </summary>
    public class Ribbon : Control, ISupportInitialize
    {
        private readonly RibbonTabCollection tabs = new RibbonTabCollection();
        private readonly ToolStrip tabStrip = new ToolStrip();
        private readonly Dictionary<RibbonTab, ToolStrip> bodies = new Dictionary<RibbonTab, ToolStrip>();
        private readonly Dictionary<RibbonTab, ToolStripButton> tabButtons = new Dictionary<RibbonTab, ToolStripButton>();
        private readonly List<Action> detach = new List<Action>();
        private RibbonTab selectedTab;
        private int initCount;
        private OfficeColorScheme officeColorScheme;
        private Color officeCustomColor;

        /// <summary>Creates an empty ribbon.</summary>
        public Ribbon()
        {
            tabStrip.GripStyle = ToolStripGripStyle.Hidden;
            tabStrip.Dock = DockStyle.None;
            tabStrip.AutoSize = false;
            Controls.Add(tabStrip);
            tabs.ItemAdded += delegate (RibbonTab tab) { tab.Ribbon = this; };
            tabs.ItemRemoved += delegate (RibbonTab tab) { tab.Ribbon = null; };
            tabs.Changed += delegate { RebuildIfReady(); };
        }

        #region Properties

        /// <summary>The tabs, in order.</summary>
        public RibbonTabCollection Tabs
        {
            get { return tabs; }
        }

        /// <summary>The tab whose commands show.</summary>
        public RibbonTab SelectedTab
        {
            get { return selectedTab; }
            set { selectedTab = value; UpdateTabs(); }
        }

        /// <summary>Visual style; kept only.</summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>Colour scheme; the tab buttons and command strips take its colour.</summary>
        public OfficeColorScheme OfficeColorScheme
        {
            get { return officeColorScheme; }
            set { officeColorScheme = value; ApplyColor(); }
        }

        /// <summary>Colour of OfficeColorScheme.Custom.</summary>
        public Color OfficeCustomColor
        {
            get { return officeCustomColor; }
            set { officeCustomColor = value; ApplyColor(); }
        }

        #endregion

        /// <summary>Raised when a command is clicked.</summary>
        public event CommandEventHandler CommandClick;

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            RebuildIfReady();
        }

        /// <summary>Raises CommandClick.</summary>
        internal void RaiseCommandClick(CommandBase command)
        {
            if (CommandClick != null)
            {
                CommandClick(this, new CommandEventArgs(command));
            }
        }

        /// <summary>Makes the strips again unless between BeginInit and EndInit.</summary>
        internal void RebuildIfReady()
        {
            if (initCount == 0)
            {
                Rebuild();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Rebuild();
        }

        /// <summary>Makes the tab buttons and the command strip of every tab.</summary>
        private void Rebuild()
        {
            SuspendLayout();
            RibbonItems.Detach(detach);
            tabStrip.Items.Clear();
            tabButtons.Clear();
            foreach (ToolStrip body in bodies.Values)
            {
                Controls.Remove(body);
                body.Dispose();
            }
            bodies.Clear();

            foreach (RibbonTab tab in tabs)
            {
                RibbonTab shownTab = tab;
                ToolStripButton tabButton = new ToolStripButton();
                tabButton.Click += delegate { SelectedTab = shownTab; };
                tabStrip.Items.Add(tabButton);
                tabButtons[tab] = tabButton;

                ToolStrip body = new ToolStrip();
                body.GripStyle = ToolStripGripStyle.Hidden;
                body.Dock = DockStyle.None;
                body.AutoSize = false;
                body.ImageScalingSize = new Size(32, 32);
                foreach (RibbonGroup group in tab.Groups)
                {
                    if (body.Items.Count > 0)
                    {
                        ToolStripSeparator separator = new ToolStripSeparator();
                        separator.ToolTipText = group.Text;
                        RibbonGroup shownGroup = group;
                        EventHandler update = delegate { separator.Visible = shownGroup.Visible; };
                        group.StateChanged += update;
                        detach.Add(delegate { shownGroup.StateChanged -= update; });
                        update(null, EventArgs.Empty);
                        body.Items.Add(separator);
                    }
                    RibbonItems.Build(body.Items, group.Commands, group, () => this, false, detach);
                }
                bodies[tab] = body;
                Controls.Add(body);
            }
            ResumeLayout(false);
            UpdateTabs();
            ApplyColor();
        }

        /// <summary>Colours the tab buttons and the command strips in the colour scheme.</summary>
        private void ApplyColor()
        {
            Color color = SchemeColors.Of(officeColorScheme, officeCustomColor);
            SchemeColors.Paint(tabStrip, color);
            foreach (ToolStrip body in bodies.Values)
            {
                SchemeColors.Paint(body, color);
            }
        }

        /// <summary>Shows the visible tab buttons and the strip of the selected tab.</summary>
        internal void UpdateTabs()
        {
            if (selectedTab == null || !tabs.Contains(selectedTab))
            {
                selectedTab = null;
                foreach (RibbonTab tab in tabs)
                {
                    if (tab.Visible)
                    {
                        selectedTab = tab;
                        break;
                    }
                }
            }
            foreach (KeyValuePair<RibbonTab, ToolStripButton> pair in tabButtons)
            {
                pair.Value.Text = pair.Key.Text.Length > 0 ? pair.Key.Text : pair.Key.Key;
                pair.Value.Visible = pair.Key.Visible;
                pair.Value.Checked = pair.Key == selectedTab;
            }
            foreach (KeyValuePair<RibbonTab, ToolStrip> pair in bodies)
            {
                pair.Value.Visible = pair.Key == selectedTab;
                // a strip coloured while hidden is laid out again when it shows
                if (pair.Key == selectedTab)
                    pair.Value.PerformLayout();
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int tabHeight = tabStrip.GetPreferredSize(Size.Empty).Height;
            tabStrip.SetBounds(0, 0, ClientSize.Width, tabHeight);
            int bodyHeight = 0;
            ToolStrip body;
            if (selectedTab != null && bodies.TryGetValue(selectedTab, out body))
            {
                bodyHeight = Math.Max(body.GetPreferredSize(Size.Empty).Height, 56);
                body.SetBounds(0, tabHeight, ClientSize.Width, bodyHeight);
            }
            if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && Height != tabHeight + bodyHeight)
            {
                Height = tabHeight + bodyHeight;
            }
        }
    }

    #endregion
}
