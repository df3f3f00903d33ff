// Stand-in for DevComponents DotNetBar: ButtonX, a System.Windows.Forms.Button with DotNetBar's look properties.
// Shortcuts really work: a listed key combination on the button's form clicks the button (ShortcutHook).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public ButtonX()
        {
            Shortcuts = new ShortcutsCollection();
            SubItems = new SubItemsCollection(null);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ShortcutHook.Attach(this, () => Shortcuts.Count > 0, keys => Shortcuts.Contains(keys) && Enabled && Visible ? (Action)PerformClick : null);
        }

        /// <summary>Raises Click when the button is enabled, also while it or its container is hidden.</summary>
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        private eImagePosition imagePosition;

        /// <summary>Where the image stands beside the text; applied to Button.TextImageRelation.</summary>
        public eImagePosition ImagePosition
        {
            get => imagePosition;
            set
            {
                imagePosition = value;
                TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage
                    : TextImageRelation.ImageBeforeText;
            }
        }
        public Size ImageFixedSize { get; set; }
        public int ImageTextSpacing { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public string Tooltip { get; set; } = "";
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        public bool EnableMarkup { get; set; }
        public bool SplitButton { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; } = eButtonTextAlignment.Center;
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool Checked { get; set; }
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }
        public ShortcutsCollection Shortcuts { get; }
        public SubItemsCollection SubItems { get; }

        private bool arrowPressed;

        /// <summary>With sub-items, the button has a drop-down arrow part; setting Expanded shows the sub-items as a menu.</summary>
        public bool Expanded
        {
            get => false;
            set
            {
                if (!value || SubItems.Count == 0) return;
                var menu = new ContextMenuStrip { RightToLeft = RightToLeft };
                foreach (BaseItem item in SubItems) menu.Items.Add(ButtonItem.MenuEntry(item));
                menu.Show(this, new Point(0, Height));
            }
        }

        private Rectangle ArrowArea => RightToLeft == RightToLeft.Yes ? new Rectangle(0, 0, 16, Height) : new Rectangle(Width - 16, 0, 16, Height);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = SubItems.Count > 0 && (AutoExpandOnClick || ArrowArea.Contains(e.Location));
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed)
            {
                arrowPressed = false;
                Expanded = true;
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (SubItems.Count == 0) return;
            Rectangle a = ArrowArea;
            int x = a.Left + a.Width / 2, y = a.Top + a.Height / 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 3) });
        }
    }

    public class ShortcutsCollection : List<eShortcut>
    {
    }

    /// <summary>
    /// Makes the shortcuts of a control's buttons work: once the control's handle exists and it has shortcuts, the key
    /// presses of its form (KeyPreview) are offered to a lookup that returns the click to run, or null.
    /// </summary>
    internal static class ShortcutHook
    {
        public static void Attach(Control host, Func<bool> hasShortcuts, Func<eShortcut, Action> lookup)
        {
            Form form = null;
            KeyEventHandler handler = (s, e) =>
            {
                if (e.Handled) return;
                Action click = lookup((eShortcut)e.KeyData);
                if (click == null) return;
                e.Handled = true;
                click();
            };
            host.HandleCreated += (s, e) =>
            {
                Form found = host.FindForm();
                if (found == null || found == form || !hasShortcuts()) return;
                if (form != null) form.KeyDown -= handler;
                form = found;
                form.KeyPreview = true;
                form.KeyDown += handler;
            };
            host.Disposed += (s, e) =>
            {
                if (form != null) form.KeyDown -= handler;
            };
        }

        public static bool Any(System.Collections.Generic.IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
                if (item is ButtonItem button && button.Shortcuts.Count > 0 || Any(item.SubItems)) return true;
            return false;
        }

        /// <summary>The click of the first enabled, visible ButtonItem among the items (and their sub-items) with this shortcut.</summary>
        public static Action Find(System.Collections.Generic.IEnumerable<BaseItem> items, eShortcut keys)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible || !item.Enabled) continue;
                if (item is ButtonItem button && button.Shortcuts.Contains(keys)) return button.RaiseClick;
                Action sub = Find(item.SubItems, keys);
                if (sub != null) return sub;
            }
            return null;
        }
    }
}
