/*
 * Creates DrawingML Wordprocessing elements: an EffectExtent from four edge offsets, and
 * DocProperties with child elements.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class EffectExtentFactory
{
    public static EffectExtent Create(
        long left,
        long top,
        long right,
        long bottom)
    {
        var element = new EffectExtent()
        {
            LeftEdge = left,
            TopEdge = top,
            RightEdge = right,
            BottomEdge = bottom
        };
        return element;
    }

    /// <summary>
    /// Returns a DocProperties, not an EffectExtent, and appends the children in array order.
    /// Array.ForEach throws ArgumentNullException if children is null.
    /// </summary>
    public static DocProperties Create(
        uint id,
        string name,
        OpenXmlElement[] children)
    {
        var element = new DocProperties()
        {
            Id = id,
            Name = name
        };
        Array.ForEach(children, x => element.Append(x));
        return element;
    }
}
