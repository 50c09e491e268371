// Stand-in for DevComponents DotNetBar (commercial, cannot be had): the style holders, interfaces and the
// StyleManager the demo's designers set. Written from the demo's calls; they only change looks, so they
// keep what is set and nothing reads it.
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    /// <summary>Looks of a control part (border, background, text): kept, not drawn.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public string Class { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>Looks of a PanelEx: kept, not drawn.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Implemented by LabelX and CheckBoxX; the demo's designers cast to it.</summary>
    public interface BaseItemControl
    {
        ElementStyle BackgroundStyle { get; }
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Implemented by ButtonX; the demo's designers cast to it.</summary>
    public interface PopupItemControl
    {
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Application-wide colour scheme: kept, not applied.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }

        public eStyle ManagerStyle { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        /// <summary>Metro colours (canvas, base): not applied.</summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}

// Namespaces the demo imports but takes nothing from; each needs one type to exist.
namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>Placeholder: the demo only imports this namespace.</summary>
    public static class NamespacePlaceholder { }
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Placeholder: the demo only imports this namespace.</summary>
    public static class NamespacePlaceholder { }
}
