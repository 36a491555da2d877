// Stand-in for DevComponents DotNetBar: the enums TGRAM's designers and code set, with only the values used.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Enums the designer code assigns; only eBorderSide is flags, so its sides combine bitwise.
    /// </summary>
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled, Windows7 }
    public enum eButtonColor { OrangeWithBackground }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemText, BarBackground, ItemPressedBackground, ItemPressedBackground2 }
    public enum eBorderType { SingleLine }
    [Flags] public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }
    public enum eTabStripStyle { VS2005Dock, VS2005, SimulatedTheme, Office2003, Office2007Dock, Office2007Document }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eSplitterStyle { Office2007 }
    public enum eShortcut { F2 }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
}
