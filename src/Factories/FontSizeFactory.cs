/*
 * Makes a FontSize element, whose value WordprocessingML reads in half-points, from a number or a
 * string.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class FontSizeFactory
{
    public static FontSize Create(double size) => Create(size.ToString());

    public static FontSize Create(string size) => new()
    {
        Val = size
    };
}
