// Stand-in for DevExpress XtraTab: XtraTabControl is a TabControl; a page with PageVisible
// false is taken out of the tab strip and put back at its place when shown again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Here XtraTabControl derives from the Windows Forms TabControl, so TabPages is that control's
    /// collection, and UpdatePageVisibility takes a page out of it while PageVisible is false and
    /// puts it back at its place among the visible pages when it turns true; in DevExpress a hidden
    /// page stays in TabPages and only its tab header is hidden, so here code that walks or counts
    /// TabPages sees only the visible pages.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl OwnerControl { get; set; }

        [DefaultValue(true)]
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                OwnerControl?.UpdatePageVisibility();
            }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // Every page ever added, in order, visible or not.
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage lastSelected;
        private bool updating;

        public event TabPageChangedEventHandler SelectedPageChanged;

        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage page && !allPages.Contains(page))
            {
                allPages.Add(page);
                page.OwnerControl = this;
                if (!page.PageVisible)
                    UpdatePageVisibility();
            }
            if (lastSelected == null && !updating)
                lastSelected = SelectedTabPage;
        }

        internal void UpdatePageVisibility()
        {
            XtraTabPage selected = SelectedTabPage;
            updating = true;
            try
            {
                int index = 0;
                foreach (XtraTabPage page in allPages)
                {
                    bool shown = TabPages.Contains(page);
                    if (page.PageVisible && !shown)
                        TabPages.Insert(index, page);
                    else if (!page.PageVisible && shown)
                        TabPages.Remove(page);
                    if (page.PageVisible)
                        index++;
                }
            }
            finally
            {
                updating = false;
            }
            if (selected != null && TabPages.Contains(selected))
                SelectedTab = selected;
            else
                OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (updating)
                return;
            XtraTabPage page = SelectedTabPage;
            if (page == lastSelected)
                return;
            XtraTabPage prev = lastSelected;
            lastSelected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
