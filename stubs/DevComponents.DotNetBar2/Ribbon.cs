// Stand-in for DevComponents DotNetBar: RibbonControl (tabs of RibbonPanels through TabStrip, with its other
// items such as the application button shown before the tabs), RibbonPanel, RibbonTabItem, RibbonTabItemGroup and
// RibbonBar (a panel that shows its items' host controls with its title below). Looks keep their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonTabItem : BaseItem
    {
        private RibbonPanel panel;

        public RibbonPanel Panel { get => panel; set { panel = value; OnChanged(); } }
        public eRibbonTabColor ColorTable { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public RibbonTabItemGroup Group { get; set; }
        private bool checkedRequested;

        /// <summary>Whether this is the selected tab; setting it selects the tab (once it is in a RibbonControl).</summary>
        public bool Checked
        {
            get => Owner != null ? Owner.SelectedRibbonTabItem == this : checkedRequested;
            set
            {
                checkedRequested = value;
                if (value) Owner?.SelectTab(this);
            }
        }

        internal bool CheckedRequested => checkedRequested;

        /// <summary>Selects this tab in its RibbonControl.</summary>
        public void Select()
        {
            Owner?.SelectTab(this);
        }

        internal RibbonControl Owner { get; set; }
    }

    public class RibbonTabItemGroup : BaseItem
    {
        public string GroupTitle { get; set; } = "";
        public eRibbonTabGroupColor Color { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class RibbonPanel : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class RibbonControlSystemText
    {
        public string MaximizeRibbonText { get; set; } = "";
        public string MinimizeRibbonText { get; set; } = "";
        public string QatAddItemText { get; set; } = "";
        public string QatCustomizeMenuLabel { get; set; } = "";
        public string QatCustomizeText { get; set; } = "";
        public string QatDialogAddButton { get; set; } = "";
        public string QatDialogCancelButton { get; set; } = "";
        public string QatDialogCaption { get; set; } = "";
        public string QatDialogCategoriesLabel { get; set; } = "";
        public string QatDialogOkButton { get; set; } = "";
        public string QatDialogPlacementCheckbox { get; set; } = "";
        public string QatDialogRemoveButton { get; set; } = "";
        public string QatPlaceAboveRibbonText { get; set; } = "";
        public string QatPlaceBelowRibbonText { get; set; } = "";
        public string QatRemoveItemText { get; set; } = "";
    }

    public class RibbonControl : Control
    {
        private readonly TabStrip strip;

        public RibbonControl()
        {
            Items = new SubItemsCollection(null);
            Items.ItemsChanged += (s, e) =>
            {
                foreach (BaseItem item in Items) if (item is RibbonTabItem tab) tab.Owner = this;
                foreach (BaseItem item in Items) if (item is RibbonTabItem tab && tab.CheckedRequested) strip.SelectedTab = tab;
            };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            strip = new TabStrip(this, Items, item => ((RibbonTabItem)item).Panel, item => item is RibbonTabItem);
            QuickToolbarItems = new SubItemsCollection(null);
            TabGroups = new SubItemsCollection(null);
            ShortcutHook.Attach(this, () => ShortcutHook.Any(Items) || ShortcutHook.Any(QuickToolbarItems), keys => ShortcutHook.Find(Items, keys) ?? ShortcutHook.Find(QuickToolbarItems, keys));
        }

        public SubItemsCollection Items { get; }
        /// <summary>
        /// Quick toolbar items are only searched for shortcuts and never shown, while DotNetBar
        /// shows them in the quick access toolbar.
        /// </summary>
        public SubItemsCollection QuickToolbarItems { get; }
        public SubItemsCollection TabGroups { get; }
        public RibbonControlSystemText SystemText { get; } = new RibbonControlSystemText();
        public eDotNetBarStyle Style { get; set; }
        public Font KeyTipsFont { get; set; }
        public Font RibbonStripFont { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }
        /// <summary>
        /// Expanded is only stored: the selected panel always stays shown, while in DotNetBar
        /// setting it to false collapses the ribbon to its tab strip.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool CaptionVisible { get; set; }
        public bool CanCustomize { get; set; }
        public bool AutoExpand { get; set; }
        public bool MdiSystemItemVisible { get; set; }

        public RibbonTabItem SelectedRibbonTabItem { get => (RibbonTabItem)strip.SelectedTab; set => strip.SelectedTab = value; }

        internal void SelectTab(RibbonTabItem tab) => strip.SelectedTab = tab;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            strip.Apply();
        }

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
    }

    public class RibbonBar : Control
    {
        private readonly FlowLayoutPanel itemsPanel;
        private readonly Label title;

        public RibbonBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new SubItemsCollection(null);
            itemsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, AutoScroll = true };
            title = new Label { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 18 };
            Controls.Add(itemsPanel);
            Controls.Add(title);
            Items.ItemsChanged += (s, e) => ItemHost.Fill(itemsPanel, Items);
            ShortcutHook.Attach(this, () => ShortcutHook.Any(Items), keys => ShortcutHook.Find(Items, keys));
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// AutoOverflowEnabled is only stored: a narrow bar wraps and scrolls its items instead,
        /// while DotNetBar folds the whole bar into a single drop-down button.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoScroll { get => itemsPanel.AutoScroll; set => itemsPanel.AutoScroll = value; }
        public bool ContainerControlProcessDialogKey { get; set; }
        /// <summary>
        /// DialogLauncherVisible is only stored: the title shows no launcher button, unlike
        /// DotNetBar's RibbonBar.
        /// </summary>
        public bool DialogLauncherVisible { get; set; }
        public bool DragDropSupport { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public bool TitleVisible { get => title.Visible; set => title.Visible = value; }

        public override string Text { get => base.Text; set { base.Text = value; title.Text = value; } }
    }
}
