using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="GridColumn"/>.
/// </summary>
public static class GridColumnFactory
{
    /// <summary>
    /// Vytvoří <see cref="GridColumn"/>.
    /// </summary>
    /// <param name="width">Šířka sloupce.</param>
    /// <returns><see cref="GridColumn"/>.</returns>
    public static GridColumn CreateFromWidth(double width) =>
        CreateFromWidth(width.ToString());

    /// <summary>
    /// Vytvoří <see cref="GridColumn"/>.
    /// </summary>
    /// <param name="width">Šířka sloupce.</param>
    /// <returns><see cref="GridColumn"/>.</returns>
    public static GridColumn CreateFromWidth(string width) =>
        new()
        {
            Width = width
        };
}
