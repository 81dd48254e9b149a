/*
 * Makes WordprocessingML border elements: a generic Border, one type for each side, and types for
 * the inside horizontal and vertical lines. Each element has a pair of overloads, one taking a
 * BorderValues style and one that forwards to it with BorderValues.Single. The style-taking
 * overload is where the element is actually filled in.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class BorderFactory
{
    /// <summary>
    /// Defaults to size 1, while the per-side methods below default to 4. Border size is in eighths
    /// of a point, so 1 is an eighth of a point and 4 is half a point.
    /// </summary>
    public static Border Create(
        uint size = 1,
        uint space = 0,
        string color = "Auto")
    {
        return Create(
            BorderValues.Single,
            size,
            space,
            color);
    }

    /// <summary>
    /// Copies all four arguments into the element unchanged. The color string is written exactly as
    /// given, with no check of its form.
    /// </summary>
    public static Border Create(
        BorderValues style,
        uint size = 1,
        uint space = 0,
        string color = "Auto")
    {
        var element = new Border()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    /// <summary>
    /// Top, left, bottom, right and both inside kinds follow this pattern: the overload without a
    /// style only supplies BorderValues.Single and passes size, space and color through unchanged.
    /// </summary>
    public static TopBorder CreateTop(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateTop(
            BorderValues.Single,
            size,
            space,
            color);
    }

    /// <summary>
    /// Space is the gap between the border and the content it surrounds, measured in points.
    /// </summary>
    public static TopBorder CreateTop(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new TopBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    public static LeftBorder CreateLeft(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateLeft(
            BorderValues.Single,
            size,
            space,
            color);
    }

    public static LeftBorder CreateLeft(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new LeftBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    public static BottomBorder CreateBottom(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateBottom(
            BorderValues.Single,
            size,
            space,  
            color);
    }

    public static BottomBorder CreateBottom(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new BottomBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    public static RightBorder CreateRight(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateRight(
            BorderValues.Single,
            size,
            space,
            color);
    }

    public static RightBorder CreateRight(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new RightBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    /// <summary>
    /// When placed in table or cell border settings, inside borders draw the lines between rows or
    /// columns rather than around the outer edge.
    /// </summary>
    public static InsideHorizontalBorder CreateInsideHorizontal(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateInsideHorizontal(
            BorderValues.Single,
            size,
            space,
            color);
    }

    public static InsideHorizontalBorder CreateInsideHorizontal(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new InsideHorizontalBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }

    public static InsideVerticalBorder CreateInsideVertical(
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        return CreateInsideVertical(
            BorderValues.Single,
            size,
            space,
            color);
    }

    public static InsideVerticalBorder CreateInsideVertical(
        BorderValues style,
        uint size = 4,
        uint space = 0,
        string color = "Auto")
    {
        var element = new InsideVerticalBorder()
        {
            Val = style,
            Size = size,
            Space = space,
            Color = color
        };
        return element;
    }
}
