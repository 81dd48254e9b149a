/*
 * Builds a DrawingML Extents element from width cx and height cy, measured in EMUs.
 */
using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

public static class ExtentsFactory
{
    public static Extents Create(
        long cx,
        long cy)
    {
        var element = new Extents()
        {
            Cx = cx,
            Cy = cy
        };
        return element;
    }
}
