/*
 * Creates field characters that delimit a complex field. In a run sequence the order is begin,
 * field code, separate, displayed result, end.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class FieldCharFactory
{
    /// <summary>
    /// General form for any FieldCharValues. The three methods below fix the type to Begin,
    /// Separate or End.
    /// </summary>
    public static FieldChar Create(
        FieldCharValues value) => new()
        {
            FieldCharType = value
        };

    public static FieldChar CreateBegin() => new()
        {
            FieldCharType = FieldCharValues.Begin
        };

    public static FieldChar CreateSeparate() => new()
    {
        FieldCharType = FieldCharValues.Separate
    };

    public static FieldChar CreateEnd() => new()
    {
        FieldCharType = FieldCharValues.End
    };
}
