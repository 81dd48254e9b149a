/*
 * Creates a field instruction run element, with spacing set to preserve so that leading and
 * trailing spaces are kept.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class FieldCodeFactory
{
    public static FieldCode Create(
        string format,
        SpaceProcessingModeValues space) => new FieldCode(format)
        {
            Space = SpaceProcessingModeValues.Preserve
        };
}
