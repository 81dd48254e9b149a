using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Offset"/>.
/// </summary>
public static class OffsetFactory
{
    /// <summary>
    /// Vytvoří <see cref="Offset"/>.
    /// </summary>
    /// <param name="x">X-souřadnice.</param>
    /// <param name="y">Y-souřadnice.</param>
    /// <returns><see cref="Offset"/>.</returns>
    public static Offset Create(long x, long y) => new()
    {
        X = x,
        Y = y
    };
}
