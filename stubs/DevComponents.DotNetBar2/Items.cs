// Stand-in for DevComponents DotNetBar: BaseItem, the base of the items (buttons, labels, containers) that
// ribbon bars, item panels and buttons hold, and SubItemsCollection, the list of an item's sub-items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>
        /// Tooltip and BeginGroup are only stored: no host control shows a tooltip or a separator,
        /// while in DotNetBar the tooltip appears on hover and BeginGroup draws a separator before
        /// the item.
        /// </summary>
        public string Tooltip { get; set; } = "";
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; } = true;
        public bool Stretch { get; set; }
        public bool GlobalItem { get; set; }
        public string GlobalName { get; set; } = "";
        public string Category { get; set; } = "";
        public eItemAlignment ItemAlignment { get; set; }
        public Cursor Cursor { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public SubItemsCollection SubItems { get; }
        public BaseItem Parent { get; internal set; }

        public virtual string Text { get => text; set { text = value ?? ""; OnChanged(); } }
        public virtual bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public virtual bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }

        /// <summary>Raised when the item is clicked (by its host control or by RaiseClick).</summary>
        public event EventHandler Click;

        /// <summary>Raised when Text, Visible, Enabled or the sub-items change, so host controls can follow.</summary>
        public event EventHandler Changed;

        public virtual void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected internal virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Refresh()
        {
            OnChanged();
        }

        public override string ToString() => Text;
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem owner;

        public SubItemsCollection(BaseItem owner)
        {
            this.owner = owner;
        }

        /// <summary>Raised after an item was added or removed.</summary>
        public event EventHandler ItemsChanged;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in this) if (item.Name == name) return item;
                return null;
            }
        }

        public bool Contains(string name) => this[name] != null;

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this) item.Parent = null;
            base.ClearItems();
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            item.Parent = owner;
            Changed();
        }

        private void Changed()
        {
            ItemsChanged?.Invoke(this, EventArgs.Empty);
            owner?.OnChanged();
        }
    }
}
