/*
 * Creates run breaks: a page break, or a plain break with no type, which acts as a line break.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class BreakFactory
{
    public static Break CreatePage() => new()
    {
        Type = BreakValues.Page
    };

    public static Break CreateStandart() => new();
}
