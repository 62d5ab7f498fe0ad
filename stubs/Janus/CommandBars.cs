// Stand-in for the Janus command bars (Janus.Windows.UI.CommandBars): a command manager whose
// command bars show as plain ToolStrips on the form and whose context menus show as
// ContextMenuStrips. A command placed on a bar or menu is a copy with the key of the command in
// the manager's Commands (the master); the shown item takes what the copy leaves unset from the
// master, follows the Enabled, Visible and Checked of both, and a click raises CommandClick with
// the master. The bars take the colour of the style manager's colour scheme in use.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.UI;

namespace Janus.Windows.UI.CommandBars
{
    #region Enums

    /// <summary>
    /// Kind of a command.
    /// </summary>
    public enum CommandType
    {
        /// <summary>A plain command.</summary>
        Command,
        /// <summary>A separator line.</summary>
        Separator,
        /// <summary>A command whose Checked state turns over at each click.</summary>
        ToggleButton
    }

    /// <summary>
    /// What a command shows on a tool bar.
    /// </summary>
    public enum CommandStyle
    {
        /// <summary>Takes the style of the master command, then of the manager.</summary>
        Default,
        /// <summary>Text only.</summary>
        Text,
        /// <summary>Image only (text when there is no image).</summary>
        Image,
        /// <summary>Image and text.</summary>
        TextImage
    }

    /// <summary>
    /// Kind of a command bar.
    /// </summary>
    public enum CommandBarType
    {
        /// <summary>A tool bar.</summary>
        ToolBar,
        /// <summary>A menu bar.</summary>
        Menu
    }

    #endregion

    #region Collections

    /// <summary>
    /// Commands, found by key.
    /// </summary>
    public class UICommandCollection : KeyedItemCollection<UICommand>
    {
        /// <summary>Creates an empty collection keyed by command key.</summary>
        public UICommandCollection() : base(c => c.Key)
        {
        }
    }

    /// <summary>
    /// Command bars, found by key.
    /// </summary>
    public class UICommandBarCollection : KeyedItemCollection<UICommandBar>
    {
        /// <summary>Creates an empty collection keyed by bar key.</summary>
        public UICommandBarCollection() : base(b => b.Key)
        {
        }
    }

    /// <summary>
    /// Context menus, found by key.
    /// </summary>
    public class UIContextMenuCollection : KeyedItemCollection<UIContextMenu>
    {
        /// <summary>Creates an empty collection keyed by menu key.</summary>
        public UIContextMenuCollection() : base(m => m.Key)
        {
        }
    }

    #endregion

    #region Events

    /// <summary>
    /// Data of a command click: the command clicked (the master of the manager when there is one).
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        /// <summary>Creates the data for a command.</summary>
        public CommandEventArgs(UICommand command)
        {
            Command = command;
        }

        /// <summary>The command clicked.</summary>
        public UICommand Command { get; private set; }
    }

    /// <summary>
    /// Handles a command click.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    #endregion

    #region UICommand

    /// <summary>
    /// A command: a key, its text and image, and its state.
    /// </summary>
    public class UICommand : Component
    {
        private string key = "";
        private string text = "";
        private string toolTipText = "";
        private Icon icon;
        private Image iconImage;
        private Shortcut shortcut = Shortcut.None;
        private CommandStyle commandStyle = CommandStyle.Default;
        private CommandType commandType = CommandType.Command;
        private InheritableBoolean isChecked = InheritableBoolean.Default;
        private InheritableBoolean enabled = InheritableBoolean.Default;
        private InheritableBoolean visible = InheritableBoolean.Default;
        private UICommandCollection commands;

        /// <summary>Items now showing this command (for Expand).</summary>
        internal readonly List<ToolStripItem> ShownItems = new List<ToolStripItem>();

        /// <summary>Raised when anything shown changes.</summary>
        internal event EventHandler StateChanged;

        /// <summary>Creates a command without key.</summary>
        public UICommand()
        {
        }

        /// <summary>Creates a command with its key.</summary>
        public UICommand(string key)
        {
            this.key = key ?? "";
        }

        /// <summary>Creates a command with its key and text.</summary>
        public UICommand(string key, string text) : this(key)
        {
            this.text = text ?? "";
        }

        /// <summary>Key the command is found and told apart by.</summary>
        public string Key
        {
            get { return key; }
            set { key = value ?? ""; Changed(); }
        }

        /// <summary>Name given by the designer.</summary>
        public string Name { get; set; }

        /// <summary>Text shown (&amp; marks a mnemonic, &amp;&amp; shows &amp;).</summary>
        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        /// <summary>Tool tip of the shown item.</summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value ?? ""; Changed(); }
        }

        /// <summary>Icon shown with the command.</summary>
        public Icon Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                iconImage = null;
                Changed();
            }
        }

        /// <summary>Index of an image in an image list (kept only).</summary>
        public int ImageIndex { get; set; } = -1;

        /// <summary>Shortcut key that clicks the command on the manager's form.</summary>
        public Shortcut Shortcut
        {
            get { return shortcut; }
            set { shortcut = value; Changed(); }
        }

        /// <summary>What the command shows on a tool bar.</summary>
        public CommandStyle CommandStyle
        {
            get { return commandStyle; }
            set { commandStyle = value; Changed(); }
        }

        /// <summary>Kind of the command.</summary>
        public CommandType CommandType
        {
            get { return commandType; }
            set { commandType = value; Changed(); }
        }

        /// <summary>Commands shown in the drop-down of this command.</summary>
        public UICommandCollection Commands
        {
            get
            {
                if (commands == null)
                {
                    commands = new UICommandCollection();
                    commands.Changed += delegate { Changed(); };
                }
                return commands;
            }
        }

        /// <summary>Whether the command shows checked.</summary>
        public InheritableBoolean Checked
        {
            get { return isChecked; }
            set { isChecked = value; Changed(); }
        }

        /// <summary>Whether the command can be clicked (False on a copy or its master disables it).</summary>
        public InheritableBoolean Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        /// <summary>Whether the command shows (False on a copy or its master hides it).</summary>
        public InheritableBoolean Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>
        /// Opens the drop-down of the first shown item of this command that has one.
        /// </summary>
        public void Expand()
        {
            foreach (ToolStripItem item in ShownItems.ToArray())
            {
                ToolStripDropDownItem dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem != null && dropDownItem.HasDropDownItems && dropDownItem.Owner != null && dropDownItem.Owner.Visible && dropDownItem.Visible)
                {
                    dropDownItem.ShowDropDown();
                    return;
                }
            }
        }

        /// <summary>The icon as an image, made once.</summary>
        internal Image IconImage
        {
            get
            {
                if (iconImage == null && icon != null)
                {
                    try
                    {
                        iconImage = icon.ToBitmap();
                    }
                    catch (Exception)
                    {
                        iconImage = null;
                    }
                }
                return iconImage;
            }
        }

        private void Changed()
        {
            if (StateChanged != null)
            {
                StateChanged(this, EventArgs.Empty);
            }
        }
    }

    #endregion

    #region CommandItems (shown items)

    /// <summary>
    /// Makes the ToolStrip items of commands and keeps them following their commands.
    /// </summary>
    internal static class CommandItems
    {
        /// <summary>
        /// The master of a copy: the manager's command of the same key, else the copy itself.
        /// </summary>
        internal static UICommand MasterOf(UICommand copy, UICommandManager manager)
        {
            if (manager == null || string.IsNullOrEmpty(copy.Key))
            {
                return copy;
            }
            UICommand master = manager.Commands[copy.Key];
            return master ?? copy;
        }

        /// <summary>Effective Enabled or Visible: False on the copy or the master wins.</summary>
        internal static bool IsOn(InheritableBoolean copyValue, InheritableBoolean masterValue)
        {
            return copyValue != InheritableBoolean.False && masterValue != InheritableBoolean.False;
        }

        /// <summary>Effective Checked: the copy's value when set, else the master's.</summary>
        internal static bool IsChecked(UICommand copy, UICommand master)
        {
            InheritableBoolean value = copy.Checked != InheritableBoolean.Default ? copy.Checked : master.Checked;
            return value == InheritableBoolean.True;
        }

        /// <summary>
        /// Makes the items of the commands. Every subscription made is undone by the actions put
        /// in detach.
        /// </summary>
        internal static void Build(ToolStripItemCollection target, UICommandCollection commands, UICommandManager manager,
                                   bool onDropDown, bool menuBar, List<Action> detach)
        {
            foreach (UICommand copy in commands)
            {
                target.Add(BuildItem(copy, manager, onDropDown, menuBar, detach));
            }
        }

        private static ToolStripItem BuildItem(UICommand copy, UICommandManager manager, bool onDropDown, bool menuBar, List<Action> detach)
        {
            UICommand master = MasterOf(copy, manager);
            if (copy.CommandType == CommandType.Separator || master.CommandType == CommandType.Separator)
            {
                return new ToolStripSeparator();
            }

            UICommandCollection children = copy.Commands.Count > 0 ? copy.Commands : master.Commands;
            ToolStripItem item;
            if (onDropDown)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                Build(menuItem.DropDownItems, children, manager, true, menuBar, detach);
                item = menuItem;
            }
            else if (children.Count > 0 && menuBar)
            {
                ToolStripDropDownButton dropDownButton = new ToolStripDropDownButton();
                dropDownButton.ShowDropDownArrow = false;
                Build(dropDownButton.DropDownItems, children, manager, true, menuBar, detach);
                item = dropDownButton;
            }
            else if (children.Count > 0)
            {
                ToolStripSplitButton splitButton = new ToolStripSplitButton();
                Build(splitButton.DropDownItems, children, manager, true, menuBar, detach);
                splitButton.ButtonClick += delegate { Click(copy, master, manager); };
                item = splitButton;
            }
            else
            {
                item = new ToolStripButton();
            }

            if (children.Count == 0)
            {
                item.Click += delegate { Click(copy, master, manager); };
            }

            EventHandler update = delegate { Apply(item, copy, master, manager, onDropDown, menuBar); };
            copy.StateChanged += update;
            copy.ShownItems.Add(item);
            if (master != copy)
            {
                master.StateChanged += update;
                master.ShownItems.Add(item);
            }
            detach.Add(delegate
            {
                copy.StateChanged -= update;
                copy.ShownItems.Remove(item);
                master.StateChanged -= update;
                master.ShownItems.Remove(item);
            });
            Apply(item, copy, master, manager, onDropDown, menuBar);
            return item;
        }

        private static void Apply(ToolStripItem item, UICommand copy, UICommand master, UICommandManager manager, bool onDropDown, bool menuBar)
        {
            string text = copy.Text.Length > 0 ? copy.Text : master.Text.Length > 0 ? master.Text : copy.Key;
            Image image = copy.IconImage ?? master.IconImage;
            CommandStyle style = copy.CommandStyle != CommandStyle.Default ? copy.CommandStyle : master.CommandStyle;
            if (style == CommandStyle.Default && manager != null)
            {
                style = manager.CommandsStyle;
            }

            item.Text = text;
            item.Image = image;
            string toolTip = copy.ToolTipText.Length > 0 ? copy.ToolTipText : master.ToolTipText;
            item.ToolTipText = toolTip.Length > 0 ? toolTip : text.Replace("&&", "\u0001").Replace("&", "").Replace("\u0001", "&");
            if (onDropDown)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else if (menuBar || image == null || style == CommandStyle.Text)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else if (style == CommandStyle.Image)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            item.Enabled = IsOn(copy.Enabled, master.Enabled);
            item.Visible = IsOn(copy.Visible, master.Visible);
            bool isChecked = IsChecked(copy, master);
            if (item is ToolStripButton)
            {
                ((ToolStripButton)item).Checked = isChecked;
            }
            else if (item is ToolStripMenuItem)
            {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                menuItem.Checked = isChecked;
                Shortcut shortcut = copy.Shortcut != Shortcut.None ? copy.Shortcut : master.Shortcut;
                menuItem.ShortcutKeyDisplayString = shortcut != Shortcut.None ? TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)shortcut) : null;
                menuItem.ShowShortcutKeys = shortcut != Shortcut.None;
            }
        }

        /// <summary>
        /// Turns a toggle command over, then raises the manager's CommandClick with the master.
        /// </summary>
        internal static void Click(UICommand copy, UICommand master, UICommandManager manager)
        {
            if (manager == null)
            {
                return;
            }
            if (copy.CommandType == CommandType.ToggleButton || master.CommandType == CommandType.ToggleButton)
            {
                InheritableBoolean turned = IsChecked(copy, master) ? InheritableBoolean.False : InheritableBoolean.True;
                master.Checked = turned;
                if (copy != master && copy.Checked != InheritableBoolean.Default)
                {
                    copy.Checked = turned;
                }
            }
            manager.RaiseCommandClick(master);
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

    #region UICommandBar

    /// <summary>
    /// A menu or tool bar: a ToolStrip showing the commands of the bar.
    /// </summary>
    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        private readonly UICommandCollection commands = new UICommandCollection();
        private readonly List<Action> detach = new List<Action>();
        private UICommandManager commandManager;
        private CommandBarType commandBarType = CommandBarType.ToolBar;
        private int rowIndex;
        private bool initializing;

        /// <summary>Creates an empty tool bar.</summary>
        public UICommandBar()
        {
            Key = "";
            commands.Changed += delegate { RebuildIfReady(); };
        }

        /// <summary>Key of the bar.</summary>
        public string Key { get; set; }

        /// <summary>Menu bar or tool bar.</summary>
        public CommandBarType CommandBarType
        {
            get { return commandBarType; }
            set
            {
                commandBarType = value;
                GripStyle = value == CommandBarType.Menu ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
                RebuildIfReady();
            }
        }

        /// <summary>The manager whose commands the bar shows and whose CommandClick it raises.</summary>
        public UICommandManager CommandManager
        {
            get { return commandManager; }
            set { commandManager = value; RebuildIfReady(); }
        }

        /// <summary>The commands on the bar (copies of the manager's commands, found by key).</summary>
        public UICommandCollection Commands
        {
            get { return commands; }
        }

        /// <summary>Colour scheme; kept only.</summary>
        public OfficeColorScheme OfficeColorScheme { get; set; }

        /// <summary>Row of the bar in its rebar (0 is the top row).</summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set
            {
                rowIndex = value;
                if (Parent != null)
                {
                    Parent.PerformLayout();
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            RebuildIfReady();
        }

        private void RebuildIfReady()
        {
            if (!initializing && (commandManager == null || !commandManager.Initializing))
            {
                Rebuild();
            }
        }

        /// <summary>
        /// Makes the items of the bar again from its commands.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            CommandItems.Detach(detach);
            Items.Clear();
            CommandItems.Build(Items, commands, commandManager, false, commandBarType == CommandBarType.Menu, detach);
            ResumeLayout();
            if (Parent != null)
            {
                Parent.PerformLayout();
            }
        }
    }

    #endregion

    #region UIRebar

    /// <summary>
    /// A strip along one side of the form that stacks its command bars in rows.
    /// </summary>
    public class UIRebar : Control, ISupportInitialize
    {
        private readonly UICommandBarCollection commandBars = new UICommandBarCollection();

        /// <summary>Creates an empty rebar.</summary>
        public UIRebar()
        {
            commandBars.ItemAdded += delegate (UICommandBar bar)
            {
                if (bar.Parent != this)
                {
                    Controls.Add(bar);
                }
            };
        }

        /// <summary>The manager of the bars; kept only.</summary>
        public UICommandManager CommandManager { get; set; }

        /// <summary>Colour scheme; kept only.</summary>
        public OfficeColorScheme OfficeColorScheme { get; set; }

        /// <summary>The bars of the rebar.</summary>
        public UICommandBarCollection CommandBars
        {
            get { return commandBars; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ToolStrip bar = e.Control as ToolStrip;
            if (bar != null)
            {
                bar.Dock = DockStyle.None;
                bar.AutoSize = false;
                bar.VisibleChanged += delegate { PerformLayout(); };
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<Control> bars = new List<Control>();
            foreach (Control control in Controls)
            {
                if (control.Visible || !IsHandleCreated)
                {
                    bars.Add(control);
                }
            }
            bars.Sort((a, b) => RowOf(a).CompareTo(RowOf(b)));

            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int offset = 0;
            foreach (Control bar in bars)
            {
                Size preferred = bar.GetPreferredSize(Size.Empty);
                if (vertical)
                {
                    bar.SetBounds(offset, 0, preferred.Width, ClientSize.Height);
                    offset += preferred.Width;
                }
                else
                {
                    bar.SetBounds(0, offset, ClientSize.Width, preferred.Height);
                    offset += preferred.Height;
                }
            }
            if (vertical && Width != offset)
            {
                Width = offset;
            }
            else if (!vertical && Height != offset)
            {
                Height = offset;
            }
        }

        private static int RowOf(Control control)
        {
            UICommandBar bar = control as UICommandBar;
            return bar != null ? bar.RowIndex : 0;
        }
    }

    #endregion

    #region UIContextMenu

    /// <summary>
    /// A context menu of commands: a ContextMenuStrip that raises Popup before it opens.
    /// </summary>
    public class UIContextMenu : Component
    {
        private readonly UICommandCollection commands = new UICommandCollection();
        private readonly List<Action> detach = new List<Action>();
        private ContextMenuStrip strip;

        /// <summary>Creates an empty menu.</summary>
        public UIContextMenu()
        {
            Key = "";
        }

        /// <summary>Creates an empty menu owned by a container.</summary>
        public UIContextMenu(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>Key of the menu.</summary>
        public string Key { get; set; }

        /// <summary>The commands of the menu (copies of the manager's commands, found by key).</summary>
        public UICommandCollection Commands
        {
            get { return commands; }
        }

        /// <summary>The manager whose commands the menu shows and whose CommandClick it raises.</summary>
        public UICommandManager CommandManager { get; set; }

        /// <summary>Raised before the menu opens.</summary>
        public event EventHandler Popup;

        /// <summary>The strip shown.</summary>
        internal ContextMenuStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = new ContextMenuStrip();
                    strip.Opening += Strip_Opening;
                    Rebuild();
                }
                return strip;
            }
        }

        /// <summary>Shows the menu at a point of a control.</summary>
        public void Show(Control control, Point point)
        {
            Strip.Show(control, point);
        }

        private void Strip_Opening(object sender, CancelEventArgs e)
        {
            if (Popup != null)
            {
                Popup(this, EventArgs.Empty);
            }
            Rebuild();
            e.Cancel = strip.Items.Count == 0;
        }

        private void Rebuild()
        {
            CommandItems.Detach(detach);
            strip.Items.Clear();
            CommandItems.Build(strip.Items, commands, CommandManager, true, false, detach);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null)
            {
                CommandItems.Detach(detach);
                strip.Dispose();
                strip = null;
            }
            base.Dispose(disposing);
        }
    }

    #endregion

    #region UICommandManager

    /// <summary>
    /// Holds the commands, command bars and context menus of a form, shows the bars on it, clicks
    /// commands by their shortcut keys and raises CommandClick.
    /// </summary>
    public class UICommandManager : Component, ISupportInitialize
    {
        private readonly UICommandCollection commands = new UICommandCollection();
        private readonly UICommandBarCollection commandBars = new UICommandBarCollection();
        private readonly UIContextMenuCollection contextMenus = new UIContextMenuCollection();
        private readonly UIContextMenu editContextMenu = new UIContextMenu();
        private ContainerControl containerControl;
        private CommandStyle commandsStyle = CommandStyle.Text;
        private int initCount;
        private VisualStyleManager visualStyleManager;

        /// <summary>Creates a manager.</summary>
        public UICommandManager()
        {
            commands.Changed += delegate { RebuildAll(); };
            commandBars.ItemAdded += delegate (UICommandBar bar)
            {
                if (bar.CommandManager == null)
                {
                    bar.CommandManager = this;
                }
                PlaceBars();
            };
            contextMenus.ItemAdded += delegate (UIContextMenu menu)
            {
                if (menu.CommandManager == null)
                {
                    menu.CommandManager = this;
                }
            };
        }

        /// <summary>Creates a manager owned by a container.</summary>
        public UICommandManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        #region Properties

        /// <summary>The master commands, found by key.</summary>
        public UICommandCollection Commands
        {
            get { return commands; }
        }

        /// <summary>The command bars shown on the form.</summary>
        public UICommandBarCollection CommandBars
        {
            get { return commandBars; }
        }

        /// <summary>The context menus of the manager.</summary>
        public UIContextMenuCollection ContextMenus
        {
            get { return contextMenus; }
        }

        /// <summary>Menu used for editing controls; kept only.</summary>
        public UIContextMenu EditContextMenu
        {
            get { return editContextMenu; }
        }

        /// <summary>
        /// The form the bars are shown on; shortcut keys pressed on it click commands (keys typed
        /// in its controls too when the form has KeyPreview on).
        /// </summary>
        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set
            {
                if (containerControl is Form)
                {
                    ((Form)containerControl).KeyDown -= Container_KeyDown;
                }
                containerControl = value;
                if (containerControl is Form)
                {
                    ((Form)containerControl).KeyDown += Container_KeyDown;
                }
                PlaceBars();
            }
        }

        /// <summary>Rebar at the top of the form; bars without place go there.</summary>
        public UIRebar TopRebar { get; set; }

        /// <summary>Rebar at the bottom of the form.</summary>
        public UIRebar BottomRebar { get; set; }

        /// <summary>Rebar at the left of the form.</summary>
        public UIRebar LeftRebar { get; set; }

        /// <summary>Rebar at the right of the form.</summary>
        public UIRebar RightRebar { get; set; }

        /// <summary>Style of commands that leave theirs to Default.</summary>
        public CommandStyle CommandsStyle
        {
            get { return commandsStyle; }
            set { commandsStyle = value == CommandStyle.Default ? CommandStyle.Text : value; RebuildAll(); }
        }

        /// <summary>Visual style; kept only.</summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>Colour scheme; kept only.</summary>
        public OfficeColorScheme OfficeColorScheme { get; set; }

        /// <summary>Custom colour; kept only.</summary>
        public Color OfficeCustomColor { get; set; }

        /// <summary>Whether the user may customize the bars; kept only.</summary>
        public InheritableBoolean AllowCustomize { get; set; }

        /// <summary>Whether menus show all their commands; kept only.</summary>
        public bool AlwaysShowFullMenus { get; set; }

        /// <summary>Identifier of the manager; kept only.</summary>
        public Guid Id { get; set; }

        /// <summary>Whether bars are locked in place; kept only (bars never move).</summary>
        public bool LockCommandBars { get; set; }

        /// <summary>Whether bars show a customize button; kept only.</summary>
        public InheritableBoolean ShowCustomizeButton { get; set; }

        /// <summary>Whether bars show a quick customize menu; kept only.</summary>
        public bool ShowQuickCustomizeMenu { get; set; }

        /// <summary>The style manager of the form; the bars and rebars take the colour of its scheme in use.</summary>
        public VisualStyleManager VisualStyleManager
        {
            get { return visualStyleManager; }
            set
            {
                visualStyleManager = value;
                visualStyleManager.DefaultColorSchemeChanged += delegate { ApplyColor(); };
                ApplyColor();
            }
        }

        /// <summary>True between BeginInit and EndInit.</summary>
        internal bool Initializing
        {
            get { return initCount > 0; }
        }

        #endregion

        /// <summary>Raised when a command is clicked, with the master command.</summary>
        public event CommandEventHandler CommandClick;

        /// <summary>
        /// Shows a context menu of this manager when the control is right-clicked (null removes it).
        /// </summary>
        public void SetContextMenu(Control control, UIContextMenu menu)
        {
            if (menu == null)
            {
                control.ContextMenuStrip = null;
                return;
            }
            if (menu.CommandManager == null)
            {
                menu.CommandManager = this;
            }
            if (!contextMenus.Contains(menu))
            {
                contextMenus.Add(menu);
            }
            control.ContextMenuStrip = menu.Strip;
        }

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
            RebuildAll();
            PlaceBars();
        }

        /// <summary>Raises CommandClick.</summary>
        internal void RaiseCommandClick(UICommand command)
        {
            if (CommandClick != null)
            {
                CommandClick(this, new CommandEventArgs(command));
            }
        }

        private void RebuildAll()
        {
            if (Initializing)
            {
                return;
            }
            foreach (UICommandBar bar in commandBars)
            {
                if (bar.CommandManager == this)
                {
                    bar.Rebuild();
                }
            }
        }

        /// <summary>
        /// Puts the bars that have no parent on the top rebar, or at the top of the form.
        /// </summary>
        private void PlaceBars()
        {
            if (Initializing)
            {
                return;
            }
            foreach (UICommandBar bar in commandBars)
            {
                if (bar.Parent != null)
                {
                    continue;
                }
                if (TopRebar != null)
                {
                    TopRebar.Controls.Add(bar);
                }
                else if (containerControl != null)
                {
                    bar.Dock = DockStyle.Top;
                    containerControl.Controls.Add(bar);
                }
            }
        }

        /// <summary>Colours the bars and the rebars in the colour of the style manager's scheme in use.</summary>
        private void ApplyColor()
        {
            Color color = visualStyleManager.SchemeColor;
            foreach (UICommandBar bar in commandBars)
            {
                SchemeColors.Paint(bar, color);
            }
            foreach (UIRebar rebar in new UIRebar[] { TopRebar, BottomRebar, LeftRebar, RightRebar })
            {
                if (rebar != null)
                {
                    SchemeColors.Paint(rebar, color);
                }
            }
        }

        private void Container_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.None)
            {
                return;
            }
            foreach (UICommand command in commands)
            {
                if (command.Shortcut != Shortcut.None && (Keys)command.Shortcut == e.KeyData
                    && CommandItems.IsOn(command.Enabled, InheritableBoolean.Default)
                    && CommandItems.IsOn(command.Visible, InheritableBoolean.Default))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    CommandItems.Click(command, command, this);
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && containerControl is Form)
            {
                ((Form)containerControl).KeyDown -= Container_KeyDown;
            }
            base.Dispose(disposing);
        }
    }

    #endregion
}
