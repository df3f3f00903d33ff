// Stand-in for DevComponents DotNetBar: the style objects that the designer code fills
// (ElementStyle of group panels, labels and text boxes; ItemStyle of PanelEx). Purely visual: each property keeps its value.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public string Name { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderBottomColor { get; set; }
        public Color BorderLeftColor { get; set; }
        public Color BorderRightColor { get; set; }
        public Color BorderTopColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public int MarginTop { get; set; }
        public Image BackgroundImage { get; set; }
    }

    /// <summary>A colour given directly or by the part of the colour scheme.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;
    }

    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int BorderWidth { get; set; } = 1;
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public bool WordWrap { get; set; }
        public Font Font { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Image BackgroundImage { get; set; }
        public System.Drawing.StringTrimming TextTrimming { get; set; }
    }

    /// <summary>Rounded-corner shape of a button (visual only).</summary>
    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor() { }
        public RoundRectangleShapeDescriptor(int cornerSize) { TopLeft = TopRight = BottomLeft = BottomRight = cornerSize; }
        public RoundRectangleShapeDescriptor(int topLeft, int topRight, int bottomLeft, int bottomRight)
        { TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight; }
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }
}
