// Stand-in for DevComponents DotNetBar: TabControl/TabItem/TabControlPanel and SuperTabControl/SuperTabItem/
// SuperTabControlPanel. Each control is a container with a working tab strip (TabStrip); the selected tab's
// attached panel fills the rest. Fonts and other looks keep their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : BaseItem
    {
        private Control attachedControl;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public Control AttachedControl { get => attachedControl; set { attachedControl = value; OnChanged(); } }
        public Image Image { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public bool IsSelected => AttachedControl?.Parent is TabControl owner && owner.SelectedTab == this;
    }

    public class TabsCollection : SubItemsCollection
    {
        public TabsCollection() : base(null) { }

        public new TabItem this[int index] => (TabItem)base[index];
        public new TabItem this[string name] => (TabItem)base[name];
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;

        public TabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new TabsCollection();
            strip = new TabStrip(this, Tabs, item => ((TabItem)item).AttachedControl, item => item is TabItem);
            // The event always reports a null old tab and eEventSource.Code, even when a mouse
            // click changed the tab, whereas DotNetBar's TabControl passes the previous tab and
            // the actual source.
            strip.SelectedIndexChanged += (s, e) => SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(null, SelectedTab, eEventSource.Code));
        }

        public TabsCollection Tabs { get; }
        public int SelectedTabIndex { get => strip.SelectedIndex; set => strip.SelectedIndex = value; }
        public TabItem SelectedTab { get => (TabItem)strip.SelectedTab; set => strip.SelectedTab = value; }
        public Font SelectedTabFont { get; set; }
        /// <summary>
        /// CanReorderTabs and CloseButtonVisible are only stored in this stub: tabs cannot be
        /// dragged and no close button is drawn, unlike DotNetBar's TabControl when these are set.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool ThemeAware { get; set; }
        public bool CloseButtonVisible { get; set; }

        public event TabStripTabChangedEventHandler SelectedTabChanged;

        public void SelectTab(TabItem tab) => SelectedTab = tab;

        public override Rectangle DisplayRectangle => strip.DisplayRectangle(ClientRectangle);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            strip.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            strip.Click(e.Location);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.Apply();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            strip.Apply();
        }

        public void BeginInit() { }

        public void EndInit() => strip.Apply();
    }

    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public Control AttachedControl { get => attachedControl; set { attachedControl = value; OnChanged(); } }
        public Image Image { get; set; }
        public bool IsSelected => AttachedControl?.Parent is SuperTabControl owner && owner.SelectedTab == this;
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public ButtonItem CloseBox { get; } = new ButtonItem();
        public ButtonItem MenuBox { get; } = new ButtonItem();
    }

    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;

        public SuperTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new SubItemsCollection(null);
            strip = new TabStrip(this, Tabs, item => ((SuperTabItem)item).AttachedControl, item => item is SuperTabItem);
            // As in TabControl, OldValue is always null and the source is always Code here, while
            // SuperTabControl reports the previous tab and the actual source.
            strip.SelectedIndexChanged += (s, e) => SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(null, SelectedTab, eEventSource.Code));
        }

        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public int SelectedTabIndex { get => strip.SelectedIndex; set => strip.SelectedIndex = value; }
        public SuperTabItem SelectedTab { get => (SuperTabItem)strip.SelectedTab; set => strip.SelectedTab = value; }
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public eDotNetBarStyle TabStyle { get; set; }
        /// <summary>
        /// ReorderTabsEnabled and CloseButtonOnTabsVisible are only stored here, so no tab dragging
        /// or close buttons appear as they would in SuperTabControl.
        /// </summary>
        public bool CloseButtonOnTabsVisible { get; set; }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

        public void SelectTab(SuperTabItem tab) => SelectedTab = tab;

        public override Rectangle DisplayRectangle => strip.DisplayRectangle(ClientRectangle);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            strip.Paint(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            strip.Click(e.Location);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            strip.Apply();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            strip.Apply();
        }

        public void BeginInit() { }

        public void EndInit() => strip.Apply();
    }

    public enum eEventSource { Code, Keyboard, Mouse }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab, eEventSource source) { OldTab = oldTab; NewTab = newTab; EventSource = source; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public eEventSource EventSource { get; }
    }

    public delegate void TabStripTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem oldValue, BaseItem newValue, eEventSource source) { OldValue = oldValue; NewValue = newValue; EventSource = source; }
        public BaseItem OldValue { get; }
        public BaseItem NewValue { get; }
        public eEventSource EventSource { get; }
    }
}
