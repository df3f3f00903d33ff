// Stand-in for DevComponents DotNetBar: the tab strip shared by TabControl, SuperTabControl and RibbonControl.
// A row of toggle buttons on top of the owner, one per visible tab item; the selected tab's panel fills the rest.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal sealed class TabStrip
    {
        private readonly Control owner;
        private readonly SubItemsCollection items;
        private readonly Func<BaseItem, Control> panelOf;
        private readonly Func<BaseItem, bool> isTab;
        private readonly FlowLayoutPanel strip;
        private readonly List<BaseItem> followed = new List<BaseItem>();
        private int selectedIndex = -1;
        private bool applying;

        public TabStrip(Control owner, SubItemsCollection items, Func<BaseItem, Control> panelOf, Func<BaseItem, bool> isTab)
        {
            this.owner = owner;
            this.items = items;
            this.panelOf = panelOf;
            this.isTab = isTab;
            strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true };
            owner.Controls.Add(strip);
            owner.ControlAdded += (s, e) => { if (e.Control != strip) Apply(); };
            items.ItemsChanged += (s, e) => Rebuild();
        }

        public event EventHandler SelectedIndexChanged;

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

        public void Rebuild()
        {
            foreach (BaseItem item in followed) item.Changed -= OnItemChanged;
            followed.Clear();
            strip.SuspendLayout();
            while (strip.Controls.Count > 0) strip.Controls[0].Dispose();
            foreach (BaseItem item in items)
            {
                item.Changed += OnItemChanged;
                followed.Add(item);
                if (!isTab(item))
                {
                    Control host = item.CreateHostControl();
                    if (host != null) strip.Controls.Add(host);
                    continue;
                }
                BaseItem tab = item;
                var button = new RadioButton { Appearance = Appearance.Button, AutoSize = true, Text = tab.Text, Visible = tab.Visible, Enabled = tab.Enabled, Tag = tab, AutoCheck = false };
                button.Click += (s, e) =>
                {
                    SelectedTab = tab;
                    tab.RaiseClick();
                };
                strip.Controls.Add(button);
            }
            strip.ResumeLayout();
            Apply();
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            if (applying) return;
            foreach (Control c in strip.Controls)
                if (c.Tag == sender)
                {
                    var item = (BaseItem)sender;
                    c.Text = item.Text;
                    c.Visible = item.Visible;
                    c.Enabled = item.Enabled;
                }
            Apply();
        }

        /// <summary>Shows the selected tab's panel (moving off a hidden tab) and marks its button.</summary>
        public void Apply()
        {
            if (applying) return;
            applying = true;
            try
            {
                List<BaseItem> tabs = Tabs;
                if (selectedIndex >= tabs.Count) selectedIndex = tabs.Count - 1;
                if (selectedIndex >= 0 && !tabs[selectedIndex].Visible)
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
                foreach (Control c in strip.Controls)
                    if (c is RadioButton button) button.Checked = button.Tag == SelectedTab;
                strip.SendToBack();
            }
            finally
            {
                applying = false;
            }
        }
    }
}
