/*
 * Creates a GridAfter element whose value is the count of grid columns after the row's last cell.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class GridAfterFactory
{
    public static GridAfter Create(int val) => new()
    {
        Val = val
    };
}
