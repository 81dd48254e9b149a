/*
 * Builds an inline drawing Extent from width cx and height cy, in EMUs as DrawingML uses.
 */
using DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class ExtentFactory
{
    public static Extent Create(
        long cx,
        long cy)
    {
        var element = new Extent()
        {
            Cx = cx,
            Cy = cy
        };
        return element;
    }
}
