using DocumentFormat.OpenXml.Wordprocessing;
using static DocumentFormat.OpenXml.Wordprocessing.ShadingPatternValues;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Shading"/>.
/// </summary>
public static class ShadingFactory
{
    /// <summary>
    /// Vytvoří <see cref="Shading"/>.
    /// </summary>
    /// <param name="val">Hodnota.</param>
    /// <param name="color">Barva.</param>
    /// <param name="fill">Výplň.</param>
    /// <returns><see cref="Shading"/>.</returns>
    public static Shading Create(ShadingPatternValues val, string color = "auto", string? fill = null) => new()
    {
        Val = val,
        Color = color,
        Fill = fill is null ? null : new(fill)
    };

    /// <summary>
    /// Vytvoří <see cref="Shading"/>.
    /// </summary>
    /// <param name="color">Barva.</param>
    /// <param name="fill">Výplň.</param>
    /// <returns><see cref="Shading"/>.</returns>
    public static Shading CreateClear(string color = "auto", string? fill = null) =>
        Create(Clear, color, fill);
}
