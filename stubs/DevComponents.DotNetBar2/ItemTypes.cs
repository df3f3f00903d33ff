// Stand-in for DevComponents DotNetBar: the items that ribbon bars, ribbon controls and item containers hold.
// Each item makes a plain Windows Forms control that shows it (CreateHostControl): a ButtonItem is a Button
// that raises the item's Click (or drops down its sub-items), a LabelItem a Label, a container a FlowLayoutPanel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public partial class BaseItem
    {
        /// <summary>A control that shows this item, or null for items that show nothing by themselves.</summary>
        protected internal virtual Control CreateHostControl() => null;

        /// <summary>Keeps a host control's text, state and visibility in step with the item.</summary>
        protected void Follow(Control host)
        {
            EventHandler sync = (s, e) =>
            {
                host.Text = Text;
                host.Enabled = Enabled;
                host.Visible = Visible;
            };
            sync(this, EventArgs.Empty);
            Changed += sync;
            host.Disposed += (s, e) => Changed -= sync;
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) { Name = name; Text = text; }

        private bool isChecked;

        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int SubItemsExpandWidth { get; set; }
        /// <summary>
        /// EnableMarkup is only stored: the host Button shows the text as written, while DotNetBar
        /// renders text markup tags when it is true.
        /// </summary>
        public bool EnableMarkup { get; set; }
        /// <summary>
        /// ClickAutoRepeat is only stored: a click always raises Click once, while in DotNetBar
        /// holding the button down repeats Click.
        /// </summary>
        public bool ClickAutoRepeat { get; set; }
        public string Description { get; set; } = "";
        public RoundRectangleShapeDescriptor Shape { get; set; }
        /// <summary>
        /// Follow copies only Text, Enabled and Visible, so a checked button looks the same as an
        /// unchecked one here, unlike DotNetBar, which draws the checked state.
        /// </summary>
        public bool Checked { get => isChecked; set { isChecked = value; OnChanged(); } }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }

        public void PerformClick() => RaiseClick();

        protected internal override Control CreateHostControl()
        {
            var button = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Image = Image, Cursor = Cursor ?? Cursors.Default };
            if (Image != null) button.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            Follow(button);
            button.Click += (s, e) =>
            {
                if (SubItems.Count > 0 && ShowSubItems)
                {
                    var menu = new ContextMenuStrip { RightToLeft = button.RightToLeft };
                    foreach (BaseItem item in SubItems) menu.Items.Add(MenuEntry(item));
                    menu.Show(button, new Point(0, button.Height));
                }
                else RaiseClick();
            };
            return button;
        }

        internal static ToolStripItem MenuEntry(BaseItem item)
        {
            if (item is ButtonItem || item is ItemContainer)
            {
                var entry = new ToolStripMenuItem(item.Text) { Enabled = item.Enabled, Visible = item.Visible };
                if (item is ButtonItem button) entry.Image = button.Image;
                if (item.SubItems.Count > 0)
                    foreach (BaseItem sub in item.SubItems) entry.DropDownItems.Add(MenuEntry(sub));
                else entry.Click += (s, e) => item.RaiseClick();
                return entry;
            }
            return new ToolStripLabel(item.Text) { Visible = item.Visible && item.Text.Length > 0 };
        }
    }

    public class ApplicationButton : ButtonItem
    {
    }

    public class LabelItem : BaseItem
    {
        public Color ForeColor { get; set; }
        /// <summary>
        /// BackColor, the border, padding and Image are only stored: the host Label uses just
        /// ForeColor, while DotNetBar's LabelItem paints them.
        /// </summary>
        public Color BackColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Image Image { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }

        protected internal override Control CreateHostControl()
        {
            var label = new Label { AutoSize = true, ForeColor = ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor };
            Follow(label);
            return label;
        }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }
        public bool MultiLine { get; set; }

        protected internal override Control CreateHostControl()
        {
            var panel = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                FlowDirection = LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight,
                WrapContents = MultiLine,
            };
            ItemHost.Fill(panel, SubItems);
            SubItems.ItemsChanged += (s, e) => ItemHost.Fill(panel, SubItems);
            panel.Visible = Visible;
            return panel;
        }
    }

    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>Fills a panel with the host controls of a list of items.</summary>
    internal static class ItemHost
    {
        public static void Fill(Control panel, SubItemsCollection items)
        {
            panel.SuspendLayout();
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            foreach (BaseItem item in items)
            {
                Control host = item.CreateHostControl();
                if (host != null) panel.Controls.Add(host);
            }
            panel.ResumeLayout();
        }
    }
}
