// Stand-in for DevComponents DotNetBar: PanelEx (a System.Windows.Forms.Panel that shows its Text) and
// GroupPanel (a System.Windows.Forms.Panel that draws its Text as a title). Style objects are purely visual and keep their values.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool ThemeAware { get; set; }
        public bool AntiAlias { get; set; }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        /// <summary>
        /// Only the text is drawn, always centred. The Style background colours and border are not
        /// painted, unlike DotNetBar's PanelEx.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if (Style.WordWrap) flags |= TextFormatFlags.WordBreak;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            Color color = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, color, flags);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A Panel with a border and its Text drawn as a title along the top.</summary>
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; } = true;
        public bool IsShadowEnabled { get; set; }
        public Image TitleImage { get; set; }
        public ePanelColorTable ColorTable { get; set; }
        public DialogResult DialogResult { get; set; }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        /// <summary>
        /// The border is always a plain ControlDark line. DrawTitleBox, TitleImage, IsShadowEnabled
        /// and the Style colours are not drawn, unlike DotNetBar's GroupPanel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (string.IsNullOrEmpty(Text)) return;
            var title = new Rectangle(1, 1, Width - 2, Font.Height + 4);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | (Style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft | TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, title, ForeColor, flags);
        }
    }
}
