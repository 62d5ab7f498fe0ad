// Stand-in for the Janus docking panels (Janus.Windows.UI.Dock): panels and panel groups that a
// panel manager docks on its form. A group lays its panels out side by side or one above the
// other (tiles), or shows one at a time chosen by buttons (navigator or tab style) and raises the
// manager's GroupSelectedPanelChanged. Panels close and open (Closed), auto-hide to a strip, and
// the manager saves and loads which panels are closed or selected and their sizes. The captions
// take the colour of the manager's style manager's colour scheme in use.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.Common;
using Janus.Windows.UI;

namespace Janus.Windows.UI.Dock
{
    #region Enums

    /// <summary>
    /// How a panel group shows its panels.
    /// </summary>
    public enum PanelGroupStyle
    {
        /// <summary>Side by side; the first open panel takes the width the others leave.</summary>
        VerticalTiles,
        /// <summary>One above the other; the first open panel takes the height the others leave.</summary>
        HorizontalTiles,
        /// <summary>One at a time, chosen by buttons along the top.</summary>
        Tab,
        /// <summary>One at a time, chosen by buttons stacked at the bottom.</summary>
        OutlookNavigator
    }

    /// <summary>
    /// When panel captions show as active; kept only.
    /// </summary>
    public enum ActiveCaptionMode
    {
        /// <summary>The default.</summary>
        Default,
        /// <summary>Never.</summary>
        Never
    }

    /// <summary>
    /// Side of the form a top-level panel is docked to.
    /// </summary>
    public enum PanelDockStyle
    {
        /// <summary>Left side.</summary>
        Left,
        /// <summary>Right side.</summary>
        Right,
        /// <summary>Top side.</summary>
        Top,
        /// <summary>Bottom side.</summary>
        Bottom,
        /// <summary>The space the other panels leave.</summary>
        Fill
    }

    #endregion

    #region Settings, collections and events

    /// <summary>
    /// Settings the panels of a manager share; kept only.
    /// </summary>
    public class PanelSettings
    {
        /// <summary>When captions show as active.</summary>
        public ActiveCaptionMode ActiveCaptionMode { get; set; }
    }

    /// <summary>
    /// Panels, found by key.
    /// </summary>
    public class UIPanelCollection : KeyedItemCollection<UIPanelBase>
    {
        /// <summary>Creates an empty collection keyed by panel key.</summary>
        public UIPanelCollection() : base(p => p.Key)
        {
        }
    }

    /// <summary>
    /// Data of GroupSelectedPanelChanged: the group and the panel it now shows.
    /// </summary>
    public class GroupSelectedPanelChangedEventArgs : EventArgs
    {
        /// <summary>Creates the data.</summary>
        public GroupSelectedPanelChangedEventArgs(UIPanelGroup group, UIPanelBase selectedPanel)
        {
            Group = group;
            SelectedPanel = selectedPanel;
        }

        /// <summary>The group whose panel changed.</summary>
        public UIPanelGroup Group { get; private set; }

        /// <summary>The panel the group now shows.</summary>
        public UIPanelBase SelectedPanel { get; private set; }
    }

    /// <summary>
    /// Handles GroupSelectedPanelChanged.
    /// </summary>
    public delegate void GroupSelectedPanelChangedEventHandler(object sender, GroupSelectedPanelChangedEventArgs e);

    #endregion

    #region UIPanelBase

    /// <summary>
    /// What panels and panel groups share: key, closed state, auto-hide and docking side.
    /// </summary>
    public class UIPanelBase : Control
    {
        /// <summary>Width (or height) of an auto-hidden panel's strip.</summary>
        internal const int StripSize = 24;

        private bool closed;
        private bool autoHide;
        private bool autoHideActive;
        private PanelDockStyle dockStyle = PanelDockStyle.Left;
        private Size expandedSize;

        /// <summary>Creates a panel.</summary>
        public UIPanelBase()
        {
            Key = "";
        }

        /// <summary>Key of the panel (the layout file finds it by key, else by name).</summary>
        public string Key { get; set; }

        /// <summary>The group the panel is in, or null.</summary>
        internal UIPanelGroup Group { get; set; }

        /// <summary>The manager of a top-level panel.</summary>
        internal UIPanelManager OwnManager { get; set; }

        /// <summary>The manager of the panel or of its group.</summary>
        internal UIPanelManager Manager
        {
            get { return OwnManager ?? (Group != null ? Group.Manager : null); }
        }

        /// <summary>Whether the panel is closed (hidden and out of the layout).</summary>
        public bool Closed
        {
            get { return closed; }
            set
            {
                closed = value;
                UpdateVisibility();
                if (Group != null)
                {
                    Group.ChildClosedChanged(this);
                }
            }
        }

        /// <summary>Side of the form a top-level panel is docked to.</summary>
        public PanelDockStyle DockStyle
        {
            get { return dockStyle; }
            set
            {
                dockStyle = value;
                if (Group == null)
                {
                    Dock = ToDock(value);
                }
            }
        }

        /// <summary>Whether the panel may be resized; kept only.</summary>
        public InheritableBoolean AllowResize { get; set; }

        /// <summary>Whether the panel folds to a strip on its side when not in use.</summary>
        public bool AutoHide
        {
            get { return autoHide; }
            set
            {
                if (autoHide == value)
                {
                    return;
                }
                if (value)
                {
                    expandedSize = Size;
                }
                autoHide = value;
                autoHideActive = false;
                ApplyAutoHide();
            }
        }

        /// <summary>Whether an auto-hidden panel is now unfolded.</summary>
        public bool AutoHideActive
        {
            get { return autoHideActive; }
            set
            {
                if (!autoHide || autoHideActive == value)
                {
                    return;
                }
                autoHideActive = value;
                ApplyAutoHide();
            }
        }

        /// <summary>True while an auto-hidden panel is folded.</summary>
        internal bool Folded
        {
            get { return autoHide && !autoHideActive; }
        }

        /// <summary>The size of the panel when unfolded (what the layout file keeps).</summary>
        internal Size ExpandedSize
        {
            get { return Folded ? expandedSize : Size; }
            set
            {
                if (Folded)
                {
                    expandedSize = value;
                }
                else
                {
                    Size = value;
                }
            }
        }

        /// <summary>
        /// Opens the panel and brings it forward: in a group that shows one panel at a time it
        /// becomes the panel shown and the manager raises GroupSelectedPanelChanged.
        /// </summary>
        public virtual void Activate()
        {
            if (closed)
            {
                Closed = false;
            }
            if (Group != null && Group.ShowsOneAtATime)
            {
                Group.SelectPanel(this, true);
            }
            if (autoHide)
            {
                AutoHideActive = true;
            }
            if (Dock == System.Windows.Forms.DockStyle.Fill)
            {
                BringToFront();
            }
            Focus();
        }

        /// <summary>Shows or hides the panel from its closed state and its group.</summary>
        internal void UpdateVisibility()
        {
            bool shown = !closed && (Group == null || !Group.ShowsOneAtATime || Group.SelectedPanel == this);
            if (Visible != shown || !IsHandleCreated)
            {
                Visible = shown;
            }
        }

        /// <summary>Folds or unfolds the panel.</summary>
        protected virtual void ApplyAutoHide()
        {
            bool vertical = Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right;
            if (Folded)
            {
                expandedSize = Size;
                if (vertical)
                {
                    Width = StripSize;
                }
                else
                {
                    Height = StripSize;
                }
            }
            else if (!expandedSize.IsEmpty)
            {
                if (vertical)
                {
                    Width = expandedSize.Width;
                }
                else
                {
                    Height = expandedSize.Height;
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (autoHide && autoHideActive)
            {
                AutoHideActive = false;
            }
        }

        /// <summary>The WinForms dock of a panel dock side.</summary>
        internal static System.Windows.Forms.DockStyle ToDock(PanelDockStyle style)
        {
            switch (style)
            {
                case PanelDockStyle.Right:
                    return System.Windows.Forms.DockStyle.Right;
                case PanelDockStyle.Top:
                    return System.Windows.Forms.DockStyle.Top;
                case PanelDockStyle.Bottom:
                    return System.Windows.Forms.DockStyle.Bottom;
                case PanelDockStyle.Fill:
                    return System.Windows.Forms.DockStyle.Fill;
                default:
                    return System.Windows.Forms.DockStyle.Left;
            }
        }
    }

    #endregion

    #region UIPanelInnerContainer

    /// <summary>
    /// The area of a panel that holds its controls.
    /// </summary>
    public class UIPanelInnerContainer : Panel
    {
    }

    #endregion

    #region UIPanel

    /// <summary>
    /// A panel: a caption with its text over its inner container. When auto-hidden and folded it
    /// shows only a strip with its text; a click on the strip or the caption unfolds or folds it.
    /// </summary>
    public class UIPanel : UIPanelBase
    {
        private readonly Label caption = new Label();
        private readonly FoldedStrip strip = new FoldedStrip();
        private UIPanelInnerContainer innerContainer;
        private bool captionVisible = true;

        /// <summary>Creates an empty panel.</summary>
        public UIPanel()
        {
            caption.Dock = System.Windows.Forms.DockStyle.Top;
            caption.Height = 20;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.Click += delegate { if (AutoHide) { AutoHideActive = !AutoHideActive; } };
            strip.Dock = System.Windows.Forms.DockStyle.Fill;
            strip.Visible = false;
            strip.Click += delegate { AutoHideActive = true; };
            Controls.Add(caption);
            Controls.Add(strip);
        }

        /// <summary>Creates an empty panel with its key.</summary>
        public UIPanel(string key) : this()
        {
            Key = key;
        }

        /// <summary>The area that holds the panel's controls.</summary>
        public UIPanelInnerContainer InnerContainer
        {
            get { return innerContainer; }
            set
            {
                if (innerContainer != null)
                {
                    Controls.Remove(innerContainer);
                }
                innerContainer = value;
                if (innerContainer != null)
                {
                    innerContainer.Dock = System.Windows.Forms.DockStyle.Fill;
                    Controls.Add(innerContainer);
                    innerContainer.BringToFront();
                    innerContainer.Visible = !Folded;
                }
            }
        }

        /// <summary>Gives the caption a colour scheme's colour.</summary>
        internal void ColorCaption(Color color)
        {
            SchemeColors.Paint(caption, color);
        }

        /// <summary>Whether the caption shows (it never shows in a group that shows one panel at a time).</summary>
        public bool CaptionVisible
        {
            get { return captionVisible; }
            set { captionVisible = value; UpdateCaption(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            caption.Text = Text;
            strip.Text = Text;
            strip.Invalidate();
            UpdateCaption();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateCaption();
        }

        protected override void ApplyAutoHide()
        {
            base.ApplyAutoHide();
            strip.Visible = Folded;
            if (innerContainer != null)
            {
                innerContainer.Visible = !Folded;
            }
            UpdateCaption();
        }

        /// <summary>Shows the caption when it applies.</summary>
        internal void UpdateCaption()
        {
            caption.Visible = captionVisible && !Folded && Text.Length > 0 && (Group == null || !Group.ShowsOneAtATime);
        }

        /// <summary>
        /// The strip of a folded panel: its text written top to bottom.
        /// </summary>
        private class FoldedStrip : Control
        {
            public FoldedStrip()
            {
                SetStyle(ControlStyles.ResizeRedraw, true);
                Cursor = Cursors.Hand;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    if (Height >= Width)
                    {
                        e.Graphics.TranslateTransform(Width, 0);
                        e.Graphics.RotateTransform(90);
                    }
                    e.Graphics.DrawString(Text, Font, brush, 4, 4);
                }
            }
        }
    }

    #endregion

    #region UIPanelGroup

    /// <summary>
    /// A group of panels shown as tiles, or one at a time chosen by buttons.
    /// </summary>
    public class UIPanelGroup : UIPanelBase
    {
        private const int ButtonHeight = 28;

        private readonly UIPanelCollection panels = new UIPanelCollection();
        private readonly Dictionary<UIPanelBase, CheckBox> buttons = new Dictionary<UIPanelBase, CheckBox>();
        private PanelGroupStyle groupStyle = PanelGroupStyle.VerticalTiles;
        private UIPanelBase selectedPanel;
        // the size a tile had before it was stretched over what is left
        private readonly Dictionary<UIPanelBase, int> sizesBeforeFill = new Dictionary<UIPanelBase, int>();
        // the width a tile has side by side, or its height one above the other, kept while the
        // group tiles the other way
        private readonly Dictionary<UIPanelBase, int> sizesOtherWay = new Dictionary<UIPanelBase, int>();

        /// <summary>Creates an empty group.</summary>
        public UIPanelGroup()
        {
            panels.ItemAdded += Panel_Added;
            panels.ItemRemoved += Panel_Removed;
        }

        /// <summary>Creates an empty group with its key.</summary>
        public UIPanelGroup(string key) : this()
        {
            Key = key;
        }

        /// <summary>The panels of the group, in order.</summary>
        public UIPanelCollection Panels
        {
            get { return panels; }
        }

        /// <summary>How the group shows its panels.</summary>
        public PanelGroupStyle GroupStyle
        {
            get { return groupStyle; }
            set
            {
                // Tiles turned the other way take the size they had that way and keep the one
                // they leave.
                SuspendLayout();
                if (!ShowsOneAtATime && value != groupStyle && (value == PanelGroupStyle.VerticalTiles || value == PanelGroupStyle.HorizontalTiles))
                {
                    foreach (UIPanelBase panel in panels)
                    {
                        int size = sizesOtherWay[panel];
                        bool vertical = value == PanelGroupStyle.VerticalTiles;
                        sizesOtherWay[panel] = vertical ? panel.Height : panel.Width;
                        panel.Size = vertical ? new Size(size, panel.Height) : new Size(panel.Width, size);
                    }
                }
                ResumeLayout(false);
                groupStyle = value;
                if (ShowsOneAtATime && (selectedPanel == null || selectedPanel.Closed))
                {
                    selectedPanel = FirstOpenPanel();
                }
                RefreshChildren();
            }
        }

        /// <summary>
        /// The panel shown when the group shows one at a time. Setting it raises no
        /// GroupSelectedPanelChanged (Activate and the buttons do).
        /// </summary>
        public UIPanelBase SelectedPanel
        {
            get { return selectedPanel; }
            set { SelectPanel(value, false); }
        }

        /// <summary>True for the tab and navigator styles.</summary>
        internal bool ShowsOneAtATime
        {
            get { return groupStyle == PanelGroupStyle.Tab || groupStyle == PanelGroupStyle.OutlookNavigator; }
        }

        /// <summary>
        /// Shows a panel of the group; raise tells whether the manager raises
        /// GroupSelectedPanelChanged (it does even when the panel was shown already).
        /// </summary>
        internal void SelectPanel(UIPanelBase panel, bool raise)
        {
            if (panel != null && !panels.Contains(panel))
            {
                return;
            }
            selectedPanel = panel;
            RefreshChildren();
            if (raise && Manager != null)
            {
                Manager.RaiseGroupSelectedPanelChanged(this, panel);
            }
        }

        /// <summary>Called by a panel of the group when it closes or opens.</summary>
        internal void ChildClosedChanged(UIPanelBase panel)
        {
            if (ShowsOneAtATime && panel.Closed && selectedPanel == panel)
            {
                selectedPanel = FirstOpenPanel();
            }
            RefreshChildren();
        }

        private UIPanelBase FirstOpenPanel()
        {
            foreach (UIPanelBase panel in panels)
            {
                if (!panel.Closed)
                {
                    return panel;
                }
            }
            return null;
        }

        private void Panel_Added(UIPanelBase panel)
        {
            panel.Group = this;
            panel.Dock = System.Windows.Forms.DockStyle.None;
            sizesOtherWay[panel] = groupStyle == PanelGroupStyle.VerticalTiles ? panel.Height : panel.Width;
            CheckBox button = new CheckBox();
            button.Appearance = Appearance.Button;
            button.AutoCheck = false;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.Text = panel.Text;
            button.Click += delegate { if (selectedPanel != panel) { SelectPanel(panel, true); } };
            panel.TextChanged += delegate { button.Text = panel.Text; };
            buttons[panel] = button;
            Controls.Add(button);
            if (panel.Parent != this)
            {
                Controls.Add(panel);
            }
            if (ShowsOneAtATime && selectedPanel == null && !panel.Closed)
            {
                selectedPanel = panel;
            }
            RefreshChildren();
        }

        private void Panel_Removed(UIPanelBase panel)
        {
            panel.Group = null;
            Controls.Remove(panel);
            CheckBox button;
            if (buttons.TryGetValue(panel, out button))
            {
                Controls.Remove(button);
                buttons.Remove(panel);
            }
            if (selectedPanel == panel)
            {
                selectedPanel = FirstOpenPanel();
            }
            RefreshChildren();
        }

        /// <summary>Shows the panels and buttons that apply and lays them out.</summary>
        private void RefreshChildren()
        {
            foreach (UIPanelBase panel in panels)
            {
                panel.UpdateVisibility();
                UIPanel plainPanel = panel as UIPanel;
                if (plainPanel != null)
                {
                    plainPanel.UpdateCaption();
                }
                CheckBox button;
                if (!buttons.TryGetValue(panel, out button))
                {
                    continue;
                }
                button.Visible = ShowsOneAtATime && !panel.Closed;
                button.Checked = panel == selectedPanel;
                button.Font = new Font(Font, panel == selectedPanel ? FontStyle.Bold : FontStyle.Regular);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = ClientRectangle;
            List<UIPanelBase> open = new List<UIPanelBase>();
            foreach (UIPanelBase panel in panels)
            {
                if (!panel.Closed)
                {
                    open.Add(panel);
                }
            }

            if (ShowsOneAtATime)
            {
                List<CheckBox> shownButtons = new List<CheckBox>();
                foreach (UIPanelBase panel in open)
                {
                    CheckBox button;
                    if (buttons.TryGetValue(panel, out button))
                    {
                        shownButtons.Add(button);
                    }
                }
                if (groupStyle == PanelGroupStyle.Tab)
                {
                    int width = shownButtons.Count > 0 ? area.Width / shownButtons.Count : 0;
                    for (int i = 0; i < shownButtons.Count; i++)
                    {
                        shownButtons[i].SetBounds(area.X + i * width, area.Y, width, ButtonHeight);
                    }
                    area = new Rectangle(area.X, area.Y + ButtonHeight, area.Width, Math.Max(0, area.Height - ButtonHeight));
                }
                else
                {
                    int top = area.Bottom - shownButtons.Count * ButtonHeight;
                    for (int i = 0; i < shownButtons.Count; i++)
                    {
                        shownButtons[i].SetBounds(area.X, top + i * ButtonHeight, area.Width, ButtonHeight);
                    }
                    area = new Rectangle(area.X, area.Y, area.Width, Math.Max(0, top - area.Y));
                }
                if (selectedPanel != null && !selectedPanel.Closed)
                {
                    selectedPanel.SetBounds(area.X, area.Y, area.Width, area.Height);
                }
                return;
            }

            // Tiles: every open panel but the first keeps its size at the far end; the first
            // takes what is left.
            bool vertical = groupStyle == PanelGroupStyle.VerticalTiles;
            int end = vertical ? area.Right : area.Bottom;
            for (int i = open.Count - 1; i >= 1; i--)
            {
                UIPanelBase panel = open[i];
                int size;
                if (sizesBeforeFill.TryGetValue(panel, out size))
                {
                    sizesBeforeFill.Remove(panel);
                    panel.Size = vertical ? new Size(size, panel.Height) : new Size(panel.Width, size);
                }
                if (vertical)
                {
                    int width = Math.Min(panel.Width, Math.Max(0, end - area.X));
                    panel.SetBounds(end - width, area.Y, width, area.Height);
                    end -= width;
                }
                else
                {
                    int height = Math.Min(panel.Height, Math.Max(0, end - area.Y));
                    panel.SetBounds(area.X, end - height, area.Width, height);
                    end -= height;
                }
            }
            if (open.Count > 0)
            {
                if (!sizesBeforeFill.ContainsKey(open[0]))
                {
                    sizesBeforeFill[open[0]] = vertical ? open[0].Width : open[0].Height;
                }
                if (vertical)
                {
                    open[0].SetBounds(area.X, area.Y, Math.Max(0, end - area.X), area.Height);
                }
                else
                {
                    open[0].SetBounds(area.X, area.Y, area.Width, Math.Max(0, end - area.Y));
                }
            }
        }
    }

    #endregion

    #region UIPanelManager

    /// <summary>
    /// Docks its top-level panels on its form (after the form's own docked controls, with a
    /// splitter beside each side panel), raises GroupSelectedPanelChanged, and saves and loads
    /// the panel layout.
    /// </summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        private readonly UIPanelCollection panels = new UIPanelCollection();
        private readonly PanelSettings defaultPanelSettings = new PanelSettings();
        private Control containerControl;
        private int initCount;
        private VisualStyleManager visualStyleManager;

        /// <summary>Creates a manager.</summary>
        public UIPanelManager()
        {
            panels.ItemAdded += delegate (UIPanelBase panel)
            {
                panel.OwnManager = this;
                panel.Dock = UIPanelBase.ToDock(panel.DockStyle);
                PlacePanels();
            };
            panels.ItemRemoved += delegate (UIPanelBase panel) { panel.OwnManager = null; };
        }

        /// <summary>Creates a manager owned by a container.</summary>
        public UIPanelManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>The top-level panels, docked on the form by their DockStyle.</summary>
        public UIPanelCollection Panels
        {
            get { return panels; }
        }

        /// <summary>The form the panels are docked on.</summary>
        public Control ContainerControl
        {
            get { return containerControl; }
            set { containerControl = value; PlacePanels(); }
        }

        /// <summary>The style manager of the form; the panel captions take the colour of its scheme in use.</summary>
        public VisualStyleManager VisualStyleManager
        {
            get { return visualStyleManager; }
            set
            {
                visualStyleManager = value;
                visualStyleManager.DefaultColorSchemeChanged += delegate { ColorCaptions(containerControl, visualStyleManager.SchemeColor); };
                ColorCaptions(containerControl, visualStyleManager.SchemeColor);
            }
        }

        /// <summary>Settings the panels share.</summary>
        public PanelSettings DefaultPanelSettings
        {
            get { return defaultPanelSettings; }
        }

        /// <summary>Raised when a group that shows one panel at a time shows a panel.</summary>
        public event GroupSelectedPanelChangedEventHandler GroupSelectedPanelChanged;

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
            PlacePanels();
        }

        /// <summary>Raises GroupSelectedPanelChanged.</summary>
        internal void RaiseGroupSelectedPanelChanged(UIPanelGroup group, UIPanelBase panel)
        {
            if (GroupSelectedPanelChanged != null)
            {
                GroupSelectedPanelChanged(this, new GroupSelectedPanelChangedEventArgs(group, panel));
            }
        }

        /// <summary>Colours the captions of the panels on the control, at any depth, in the colour given.</summary>
        private void ColorCaptions(Control parent, Color color)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is UIPanel)
                {
                    ((UIPanel)control).ColorCaption(color);
                }
                ColorCaptions(control, color);
            }
        }

        /// <summary>
        /// Puts the top-level panels that have no parent on the form: side panels (each with a
        /// splitter) inside the controls already docked there, filling panels innermost.
        /// </summary>
        private void PlacePanels()
        {
            if (initCount > 0 || containerControl == null)
            {
                return;
            }
            List<UIPanelBase> fills = new List<UIPanelBase>();
            containerControl.SuspendLayout();
            foreach (UIPanelBase panel in panels)
            {
                if (panel.Parent != null)
                {
                    continue;
                }
                if (panel.DockStyle == PanelDockStyle.Fill)
                {
                    fills.Add(panel);
                    continue;
                }
                containerControl.Controls.Add(panel);
                containerControl.Controls.SetChildIndex(panel, 0);
                Splitter splitter = new Splitter();
                splitter.Dock = panel.Dock;
                splitter.Visible = panel.Visible && !panel.Folded;
                UIPanelBase owner = panel;
                owner.VisibleChanged += delegate { splitter.Visible = owner.Visible && !owner.Folded; };
                owner.SizeChanged += delegate { splitter.Visible = owner.Visible && !owner.Folded; };
                containerControl.Controls.Add(splitter);
                containerControl.Controls.SetChildIndex(splitter, 0);
            }
            foreach (UIPanelBase panel in fills)
            {
                containerControl.Controls.Add(panel);
                containerControl.Controls.SetChildIndex(panel, 0);
            }
            containerControl.ResumeLayout();
        }

        #region Layout file

        /// <summary>
        /// Writes which panels are closed, auto-hidden or selected, the group styles and the panel
        /// sizes to the stream (XML). The stream is left open.
        /// </summary>
        public void SaveLayoutFile(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("PanelLayout");
                foreach (UIPanelBase panel in AllPanels())
                {
                    string key = KeyOf(panel);
                    if (key.Length == 0)
                    {
                        continue;
                    }
                    Size size = panel.ExpandedSize;
                    writer.WriteStartElement("Panel");
                    writer.WriteAttributeString("Key", key);
                    writer.WriteAttributeString("Closed", XmlConvert.ToString(panel.Closed));
                    writer.WriteAttributeString("AutoHide", XmlConvert.ToString(panel.AutoHide));
                    writer.WriteAttributeString("Width", XmlConvert.ToString(size.Width));
                    writer.WriteAttributeString("Height", XmlConvert.ToString(size.Height));
                    UIPanelGroup group = panel as UIPanelGroup;
                    if (group != null)
                    {
                        writer.WriteAttributeString("GroupStyle", group.GroupStyle.ToString());
                        writer.WriteAttributeString("SelectedPanel", group.SelectedPanel != null ? KeyOf(group.SelectedPanel) : "");
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads a layout written by SaveLayoutFile and applies it to the panels found by key.
        /// Selecting a panel here raises no GroupSelectedPanelChanged.
        /// </summary>
        public void LoadLayoutFile(Stream stream)
        {
            Dictionary<string, UIPanelBase> byKey = new Dictionary<string, UIPanelBase>();
            foreach (UIPanelBase panel in AllPanels())
            {
                string key = KeyOf(panel);
                if (key.Length > 0 && !byKey.ContainsKey(key))
                {
                    byKey.Add(key, panel);
                }
            }

            XmlDocument document = new XmlDocument();
            document.Load(stream);
            Dictionary<UIPanelGroup, string> selections = new Dictionary<UIPanelGroup, string>();
            foreach (XmlElement element in document.DocumentElement.SelectNodes("Panel"))
            {
                UIPanelBase panel;
                if (!byKey.TryGetValue(element.GetAttribute("Key"), out panel))
                {
                    continue;
                }
                UIPanelGroup group = panel as UIPanelGroup;
                if (group != null && element.HasAttribute("GroupStyle"))
                {
                    group.GroupStyle = (PanelGroupStyle)Enum.Parse(typeof(PanelGroupStyle), element.GetAttribute("GroupStyle"));
                    selections[group] = element.GetAttribute("SelectedPanel");
                }
                panel.AutoHide = XmlConvert.ToBoolean(element.GetAttribute("AutoHide"));
                panel.ExpandedSize = new Size(XmlConvert.ToInt32(element.GetAttribute("Width")), XmlConvert.ToInt32(element.GetAttribute("Height")));
                panel.Closed = XmlConvert.ToBoolean(element.GetAttribute("Closed"));
            }
            foreach (KeyValuePair<UIPanelGroup, string> selection in selections)
            {
                UIPanelBase selected;
                if (selection.Value.Length > 0 && byKey.TryGetValue(selection.Value, out selected) && selection.Key.Panels.Contains(selected))
                {
                    selection.Key.SelectPanel(selected, false);
                }
            }
            foreach (UIPanelBase panel in panels)
            {
                if (panel.Parent != null)
                {
                    panel.Parent.PerformLayout();
                }
            }
        }

        private static string KeyOf(UIPanelBase panel)
        {
            return !string.IsNullOrEmpty(panel.Key) ? panel.Key : panel.Name ?? "";
        }

        /// <summary>Every panel of the manager, groups before their panels.</summary>
        private List<UIPanelBase> AllPanels()
        {
            List<UIPanelBase> all = new List<UIPanelBase>();
            Queue<UIPanelBase> queue = new Queue<UIPanelBase>(panels);
            while (queue.Count > 0)
            {
                UIPanelBase panel = queue.Dequeue();
                all.Add(panel);
                UIPanelGroup group = panel as UIPanelGroup;
                if (group != null)
                {
                    foreach (UIPanelBase child in group.Panels)
                    {
                        queue.Enqueue(child);
                    }
                }
            }
            return all;
        }

        #endregion
    }

    #endregion
}
