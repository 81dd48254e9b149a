using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="PageSize"/>.
/// </summary>
public static class PageSizeFactory
{
    /// <summary>
    /// Vytvoří <see cref="PageSize"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="height">Výška.</param>
    /// <returns><see cref="PageSize"/>.</returns> 
    public static PageSize Create(uint width = 11906, uint height = 16838) => new()
    {
        Width = width,
        Height = height
    };
}
