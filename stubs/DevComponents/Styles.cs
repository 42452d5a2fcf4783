// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. Style objects only keep the values that the designers set; nothing draws with them.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Look of a label, check box or text box border (<c>BackgroundStyle</c>, <c>Border</c>).
    /// </summary>
    public class ElementStyle
    {
        public eColorSchemePart BackColor2SchemePart { get; set; }

        public eGradientType BackColorGradientType { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }

        public eStyleBackgroundImage BackgroundImagePosition { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eColorSchemePart BorderBottomColorSchemePart { get; set; }

        public eColorSchemePart BorderColor2SchemePart { get; set; }

        public eColorSchemePart BorderColorLight2SchemePart { get; set; }

        public eColorSchemePart BorderColorLightSchemePart { get; set; }

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eColorSchemePart BorderLeftColorSchemePart { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public eColorSchemePart BorderRightColorSchemePart { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public eColorSchemePart BorderTopColorSchemePart { get; set; }

        /// <summary>Name of a style class to inherit from.</summary>
        public string Class { get; set; }

        public eCornerType CornerType { get; set; }

        public eCornerType CornerTypeBottomLeft { get; set; }

        public eCornerType CornerTypeBottomRight { get; set; }

        public eCornerType CornerTypeTopLeft { get; set; }

        public eCornerType CornerTypeTopRight { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }

        public eColorSchemePart TextShadowColorSchemePart { get; set; }

        public eStyleTextTrimming TextTrimming { get; set; }
    }

    /// <summary>
    /// Look of a <see cref="PanelEx"/> in one state (<c>Style</c>, <c>StyleMouseDown</c>, <c>StyleMouseOver</c>).
    /// </summary>
    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }

        public StyleColor BackColor1 { get; } = new StyleColor();

        public StyleColor BackColor2 { get; } = new StyleColor();

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public eBorderType Border { get; set; }

        public StyleColor BorderColor { get; } = new StyleColor();

        public DashStyle BorderDashStyle { get; set; }

        public eBorderSide BorderSide { get; set; }

        public eCornerType CornerType { get; set; }

        public StyleColor ForeColor { get; } = new StyleColor();

        public int GradientAngle { get; set; }

        public StringAlignment LineAlignment { get; set; }

        public StringTrimming TextTrimming { get; set; }
    }

    /// <summary>
    /// A colour of a <see cref="PanelStyle"/>, named by the colour scheme part it comes from.
    /// </summary>
    public class StyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}
