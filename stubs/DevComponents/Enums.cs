// Stand-in for the DevComponents DotNetBar controls: own code written from how src/ uses them, not
// the vendor's. The enums carry only the members that the designers name; the stand-in keeps the
// values and does not act on them.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>How a bar or panel places its background image.</summary>
    public enum eBackgroundImagePosition
    {
        Stretch,
        Tile,
        TopLeft
    }

    /// <summary>Image size of a bar's items.</summary>
    public enum eBarImageSize
    {
        Default
    }

    /// <summary>Kind of bar.</summary>
    public enum eBarType
    {
        ToolBar
    }

    /// <summary>Sides that get a border; the designers combine them with <c>|</c>.</summary>
    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    /// <summary>Border drawing of a bar, label or panel.</summary>
    public enum eBorderType
    {
        None,
        Etched,
        SingleLine
    }

    /// <summary>Colour table of a button.</summary>
    public enum eButtonColor
    {
        BlueWithBackground,
        OrangeWithBackground
    }

    /// <summary>Image list size of a button item; the designers only cast -1 to it.</summary>
    public enum eButtonImageListSelection
    {
    }

    /// <summary>What a button item shows.</summary>
    public enum eButtonStyle
    {
        ImageAndText
    }

    /// <summary>Text alignment of a <see cref="ButtonX"/>.</summary>
    public enum eButtonTextAlignment
    {
        Center
    }

    /// <summary>Side of a check box's box.</summary>
    public enum eCheckBoxPosition
    {
        Left
    }

    /// <summary>Look of a check box.</summary>
    public enum eCheckBoxStyle
    {
        CheckBox
    }

    /// <summary>Part of the colour scheme that a colour is taken from.</summary>
    public enum eColorSchemePart
    {
        None,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    /// <summary>Corner shape.</summary>
    public enum eCornerType
    {
        Inherit,
        Square
    }

    /// <summary>Overall visual style.</summary>
    public enum eDotNetBarStyle
    {
        Office2003,
        Office2007,
        StyleManagerControlled
    }

    /// <summary>Grab handle of a bar.</summary>
    public enum eGrabHandleStyle
    {
        Default
    }

    /// <summary>Background gradient.</summary>
    public enum eGradientType
    {
        Linear
    }

    /// <summary>Hot tracking of a button.</summary>
    public enum eHotTrackingStyle
    {
        Default,
        None
    }

    /// <summary>Side of the image relative to the text.</summary>
    public enum eImagePosition
    {
        Left
    }

    /// <summary>Alignment of an item or tab text.</summary>
    public enum eItemAlignment
    {
        Near
    }

    /// <summary>Layout of a bar.</summary>
    public enum eLayoutType
    {
        DockContainer
    }

    /// <summary>When a button item's menu shows.</summary>
    public enum eMenuVisibility
    {
        VisibleAlways
    }

    /// <summary>Orientation of a bar or a label's text.</summary>
    public enum eOrientation
    {
        Horizontal
    }

    /// <summary>Personalised menus of an item.</summary>
    public enum ePersonalizedMenus
    {
        None,
        Disabled
    }

    /// <summary>Animation of a popup.</summary>
    public enum ePopupAnimation
    {
        SystemDefault,
        SlideUp
    }

    /// <summary>Side a popup opens on.</summary>
    public enum ePopupSide
    {
        Default
    }

    /// <summary>Kind of popup.</summary>
    public enum ePopupType
    {
        Menu
    }

    /// <summary>Renderer a control uses.</summary>
    public enum eRenderMode
    {
        Instance,
        System
    }

    /// <summary>Keyboard shortcut of a text box button.</summary>
    public enum eShortcut
    {
        None
    }

    /// <summary>How an element style places its background image.</summary>
    public enum eStyleBackgroundImage
    {
        Stretch,
        TopLeft
    }

    /// <summary>Border line of one side of an element style.</summary>
    public enum eStyleBorderType
    {
        None
    }

    /// <summary>Text alignment of an element style.</summary>
    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    /// <summary>Text trimming of an element style.</summary>
    public enum eStyleTextTrimming
    {
        EllipsisCharacter
    }

    /// <summary>Layout of a tab strip.</summary>
    public enum eSuperTabLayoutType
    {
        SingleLine
    }

    /// <summary>Look of a tab strip.</summary>
    public enum eSuperTabStyle
    {
        Office2007,
        Office2007Document
    }

    /// <summary>Where a tab's close button sits.</summary>
    public enum eTabCloseButtonPosition
    {
        Right
    }

    /// <summary>Predefined colour of a tab.</summary>
    public enum eTabItemColor
    {
        Default
    }

    /// <summary>Side of a tab strip.</summary>
    public enum eTabStripAlignment
    {
        Top,
        Bottom,
        Left
    }

    /// <summary>When a watermark text hides.</summary>
    public enum eWatermarkBehavior
    {
        HideOnFocus,
        UntilInitialFocus
    }
}
