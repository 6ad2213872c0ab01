// Stand-in for the DevExpress.Utils enums (DefaultBoolean, FormatType, alignments, word wrap, tooltip kinds).
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum ToolTipLocation
    {
        Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight,
        LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom
    }

    public enum ToolTipStyle { Default, WindowsXP, Windows7 }

    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
}
