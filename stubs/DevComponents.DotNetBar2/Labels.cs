// Stand-in for DevComponents DotNetBar: BaseItemControl and LabelX, a System.Windows.Forms.Label with a BackgroundStyle.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItemControl : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
    }

    public class LabelX : BaseItemControl
    {
        public LabelX()
        {
            AutoSize = false;
        }

        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;

        /// <summary>Horizontal alignment of the text; applied to Label.TextAlign.</summary>
        public StringAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; ApplyAlignment(); }
        }

        /// <summary>Vertical alignment of the text; applied to Label.TextAlign.</summary>
        public StringAlignment TextLineAlignment
        {
            get => textLineAlignment;
            set { textLineAlignment = value; ApplyAlignment(); }
        }

        /// <summary>
        /// WordWrap is only stored: with AutoSize off, the Label always wraps long text, while
        /// DotNetBar's LabelX keeps it on one line unless WordWrap is true.
        /// </summary>
        public bool WordWrap { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eOrientation TextOrientation { get; set; }
        public bool EnableMarkup { get; set; }
        public Color SingleLineColor { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }

        private void ApplyAlignment()
        {
            int column = textAlignment == StringAlignment.Near ? 0 : textAlignment == StringAlignment.Center ? 1 : 2;
            int row = textLineAlignment == StringAlignment.Near ? 0 : textLineAlignment == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (row * 4 + column));
        }
    }
}
