// Stand-in for DevComponents DotNetBar: the enumerations that the program's designer code sets.
// Only the members used; they choose looks only, except eShortcut (key combinations, as System.Windows.Forms.Keys).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched, Raised }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken, Bump }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eDotNetBarStyle { OfficeXP, Office2000, VS2005, Office2003, Office2007, Office2010, Windows7, VS2010, Metro, Office2013, StyleManager, StyleManagerControlled }
    public enum eColorSchemePart
    {
        None, PanelText, PanelBackground, PanelBackground2, PanelBorder, ItemText, ItemPressedText, ItemPressedBackground,
        ItemPressedBackground2, ItemPressedBorder, BarBackground, BarBackground2
    }
    public enum eButtonColor
    {
        Office2007WithBackground, Blue, BlueWithBackground, BlueOrb, Magenta, MagentaWithBackground, Orange,
        OrangeWithBackground, Brown, BrightPink, Flat
    }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eOrientation { Horizontal, Vertical }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eItemAlignment { Near, Center, Far }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultilineWithNavigationBox, MultilineNoNavigationBox }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eRibbonTabColor { Default, Blue, Yellow, Green, Orange, Magenta }
    public enum eRibbonTabGroupColor { Default, Lavender, Orange, Green, Magenta }

    /// <summary>Key combinations of a button's Shortcuts; each value is the matching Keys value.</summary>
    public enum eShortcut
    {
        None = 0,
        CtrlR = Keys.Control | Keys.R,
        CtrlU = Keys.Control | Keys.U,
        CtrlF4 = Keys.Control | Keys.F4,
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum ePanelColorTable { Default, Red, Orange, Yellow, Green }
}
