// Stands in for the DevComponents DotNetBar UI library.
using System;

namespace DevComponents.DotNetBar
{
    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Top = 4
    }

    public enum eButtonColor
    {
        Blue,
        BlueOrb,
        BlueWithBackground,
        Flat,
        Magenta,
        MagentaWithBackground,
        Office2007WithBackground,
        Orange,
        OrangeWithBackground
    }

    public enum eCheckBoxStyle
    {
        RadioButton
    }

    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        ItemPressedBackground,
        ItemPressedText,
        ItemText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eCornerType
    {
        Square,
        Rounded,
        Diagonal
    }

    public enum eDotNetBarStyle
    {
        Office2003,
        Office2007,
        Office2010,
        VS2005,
        VS2010,
        Vista,
        Windows7,
        Metro,
        StyleManagerControlled
    }

    public enum eGradientType
    {
        Linear
    }

    public enum eImagePosition
    {
    }

    public enum eShortcut
    {
        AltDown,
        F2,
        F4
    }

    public enum eStyle
    {
        Office2007Blue,
        Office2010Blue,
        Office2010Silver,
        Office2010Black,
        Office2013,
        VisualStudio2012Light
    }

    public enum eStyleBorderType
    {
        None,
        Single,
        Solid,
        Etched
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center,
        Far
    }

    public enum eTextDirection
    {
        RightToLeft
    }
}
