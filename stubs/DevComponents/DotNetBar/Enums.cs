// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the enums the demo names.
// Written from the demo's calls. Most values only pick looks, which this stand-in ignores; eShortcut
// holds the System.Windows.Forms.Keys value of each shortcut, so that MetroAppForm can match key presses.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled }

    public enum eCornerType { Square, Rounded }

    public enum eButtonColor { OrangeWithBackground, OfficeMobile2014, BlueOrb }

    public enum eColorSchemePart
    {
        PanelBorder, PanelBackground, PanelBackground2, PanelText, ItemText, BarBackground,
        ItemPressedBackground, ItemPressedBackground2
    }

    public enum eSuperTabStyle { VisualStudio2008Document, Office2010BackstageBlue, WinMediaPlayer12 }

    public enum eTabStripAlignment { Top, Left }

    public enum eBorderType { SingleLine }

    public enum eStyleBorderType { Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eCheckBoxPosition { Top }

    public enum eTabItemColor { Blue, Silver }

    public enum eStyle { Metro }

    public enum eSplitterStyle { Office2007 }

    public enum eToastGlowColor { Blue }

    public enum eToastPosition { MiddleCenter }

    public enum eShortcut
    {
        F1 = Keys.F1,
        F2 = Keys.F2,
        F5 = Keys.F5,
        CtrlD = Keys.Control | Keys.D,
        CtrlR = Keys.Control | Keys.R,
        CtrlX = Keys.Control | Keys.X,
        CtrlShiftT = Keys.Control | Keys.Shift | Keys.T
    }
}
