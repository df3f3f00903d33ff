// Stand-in for DevComponents DotNetBar: the tab strip shared by TabControl, SuperTabControl and RibbonControl.
// The owner draws a row of tab headers at its top (one per visible item), the rest of the owner (its DisplayRectangle)
// holds the panels; clicking a tab shows its panel, clicking another item (e.g. the application button) raises its
// Click or drops down its sub-items. The owner's Controls hold only its panels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal sealed class TabStrip
    {
        private readonly Control owner;
        private readonly SubItemsCollection items;
        private readonly Func<BaseItem, Control> panelOf;
        private readonly Func<BaseItem, bool> isTab;
        private readonly List<BaseItem> followed = new List<BaseItem>();
        private readonly List<KeyValuePair<Rectangle, BaseItem>> headers = new List<KeyValuePair<Rectangle, BaseItem>>();
        private int selectedIndex = -1;
        private bool applying;

        public TabStrip(Control owner, SubItemsCollection items, Func<BaseItem, Control> panelOf, Func<BaseItem, bool> isTab)
        {
            this.owner = owner;
            this.items = items;
            this.panelOf = panelOf;
            this.isTab = isTab;
            items.ItemsChanged += (s, e) => Rebuild();
        }

        /// <summary>
        /// No changing event precedes this one, so a selection can never be cancelled here, unlike
        /// DotNetBar's TabControl and SuperTabControl, whose SelectedTabChanging handlers can
        /// cancel a switch.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        public int HeaderHeight => owner.Font.Height + 10;

        public List<BaseItem> Tabs
        {
            get
            {
                var tabs = new List<BaseItem>();
                foreach (BaseItem item in items) if (isTab(item)) tabs.Add(item);
                return tabs;
            }
        }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                Apply();
                SelectedIndexChanged?.Invoke(owner, EventArgs.Empty);
            }
        }

        public BaseItem SelectedTab
        {
            get
            {
                List<BaseItem> tabs = Tabs;
                return selectedIndex >= 0 && selectedIndex < tabs.Count ? tabs[selectedIndex] : null;
            }
            set => SelectedIndex = Tabs.IndexOf(value);
        }

        public Rectangle DisplayRectangle(Rectangle client)
        {
            return new Rectangle(client.X, client.Y + HeaderHeight, client.Width, Math.Max(0, client.Height - HeaderHeight));
        }

        private void Rebuild()
        {
            foreach (BaseItem item in followed) item.Changed -= OnItemChanged;
            followed.Clear();
            foreach (BaseItem item in items)
            {
                item.Changed += OnItemChanged;
                followed.Add(item);
            }
            Apply();
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            if (!applying) Apply();
        }

        /// <summary>Shows the selected tab's panel (moving off a hidden tab) and redraws the headers.</summary>
        public void Apply()
        {
            if (applying) return;
            applying = true;
            try
            {
                // An index set before its tab is added (as designer code does) waits for the tab.
                List<BaseItem> tabs = Tabs;
                if (selectedIndex >= 0 && selectedIndex < tabs.Count && !tabs[selectedIndex].Visible)
                {
                    int visible = tabs.FindIndex(t => t.Visible);
                    if (visible >= 0) selectedIndex = visible;
                }
                if (selectedIndex < 0 && tabs.Count > 0) selectedIndex = 0;
                for (int i = 0; i < tabs.Count; i++)
                {
                    Control panel = panelOf(tabs[i]);
                    if (panel == null) continue;
                    panel.Visible = i == selectedIndex;
                    if (i == selectedIndex) panel.BringToFront();
                }
                owner.Invalidate();
            }
            finally
            {
                applying = false;
            }
        }

        public void Paint(Graphics g)
        {
            headers.Clear();
            bool rtl = owner.RightToLeft == RightToLeft.Yes;
            int x = rtl ? owner.ClientSize.Width : 0;
            BaseItem selected = SelectedTab;
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                int width = TextRenderer.MeasureText(item.Text.Length == 0 ? " " : item.Text, owner.Font).Width + 16;
                var rect = new Rectangle(rtl ? x - width : x, 0, width, HeaderHeight - 1);
                x = rtl ? x - width : x + width;
                headers.Add(new KeyValuePair<Rectangle, BaseItem>(rect, item));
                bool isSelected = item == selected;
                using (var back = new SolidBrush(isSelected ? SystemColors.Window : SystemColors.Control))
                    g.FillRectangle(back, rect);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                if (rtl) flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(g, item.Text, owner.Font, rect, item.Enabled ? owner.ForeColor : SystemColors.GrayText, flags);
            }
        }

        public void Click(Point location)
        {
            foreach (KeyValuePair<Rectangle, BaseItem> header in headers)
            {
                if (!header.Key.Contains(location) || !header.Value.Enabled) continue;
                BaseItem item = header.Value;
                if (isTab(item)) SelectedTab = item;
                if (!isTab(item) && item.SubItems.Count > 0)
                {
                    var menu = new ContextMenuStrip { RightToLeft = owner.RightToLeft };
                    foreach (BaseItem sub in item.SubItems) menu.Items.Add(ButtonItem.MenuEntry(sub));
                    menu.Show(owner, new Point(header.Key.Left, header.Key.Bottom));
                }
                else item.RaiseClick();
                return;
            }
        }
    }
}
