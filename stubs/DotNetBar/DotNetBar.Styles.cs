// Stands in for the DevComponents DotNetBar UI library.
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }

        public eColorSchemePart BackColor2SchemePart { get; set; }

        public int BackColorGradientAngle { get; set; }

        public eGradientType BackColorGradientType { get; set; }

        public ColorEx BorderColor { get; set; } = new ColorEx();

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eBorderSide BorderSide { get; set; }

        public eStyleBorderType BorderType { get; set; }

        public int BorderWidth { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public int BorderTopWidth { get; set; }

        public int BorderBottomWidth { get; set; }

        public int BorderLeftWidth { get; set; }

        public int BorderRightWidth { get; set; }

        public eColorSchemePart BorderTopColorSchemePart { get; set; }

        public int PaddingTop { get; set; }

        public int PaddingBottom { get; set; }

        public int PaddingLeft { get; set; }

        public int PaddingRight { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }

        public eStyleTextAlignment TextVerticalAlignment { get; set; }

        public Color TextColor { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eTextDirection TextDirection { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class StyleManager : Component
    {
        // The main window passes its container while it is still null.
        public StyleManager(IContainer container)
        {
            container?.Add(this);
        }

        public eStyle ManagerStyle { get; set; }

        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
