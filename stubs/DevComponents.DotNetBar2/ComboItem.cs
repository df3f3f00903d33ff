// Stand-in for DevComponents Editors: ComboItem, an entry of a ComboBoxEx that shows its Text.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.Editors
{
    public class ComboItem : Component
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }

        public string Text { get; set; } = "";
        public object Value { get; set; }
        public string Name { get; set; } = "";
        public Image Image { get; set; }
        public object Tag { get; set; }
        public Color ForeColor { get; set; }
        public Font FontStyle { get; set; }

        public override string ToString() => Text;
    }
}
