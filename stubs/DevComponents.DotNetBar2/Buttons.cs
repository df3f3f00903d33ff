// Stand-in for DevComponents DotNetBar: ButtonX, a System.Windows.Forms.Button with DotNetBar's look properties.
// Shortcuts really work: a listed key combination on the button's form clicks the button.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private Form shortcutForm;

        public ButtonX()
        {
            Shortcuts = new ShortcutsCollection();
            SubItems = new SubItemsCollection(null);
        }

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eImagePosition ImagePosition { get; set; }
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

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form == shortcutForm) return;
            if (shortcutForm != null) shortcutForm.KeyDown -= OnFormKeyDown;
            shortcutForm = form;
            if (form != null)
            {
                form.KeyPreview = true;
                form.KeyDown += OnFormKeyDown;
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (Shortcuts.Count == 0 || !Enabled || !Visible) return;
            if (Shortcuts.Contains((eShortcut)e.KeyData))
            {
                e.Handled = true;
                PerformClick();
            }
        }
    }

    public class ShortcutsCollection : List<eShortcut>
    {
    }
}
