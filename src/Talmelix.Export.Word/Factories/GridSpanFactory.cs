using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="GridSpan"/>.
/// </summary>
public static class GridSpanFactory
{
    /// <summary>
    /// Vytvoří <see cref="GridSpan"/>.
    /// </summary>
    /// <param name="val">Hodnota.</param>
    /// <returns><see cref="GridSpan"/>.</returns>
    public static GridSpan Create(int val) => new() { Val = val };
}
