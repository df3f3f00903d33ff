// Stand-in for DevExpress.Utils: appearance settings (kept as values; Font and colours are
// copied onto the control where one exists), DefaultBoolean and the hyperlink click event.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>
        /// Setting Font or a colour leaves the matching Options flag unchanged in this stub,
        /// whereas in DevExpress assigning one also turns on UseFont, UseForeColor or UseBackColor.
        /// </summary>
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
