using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Pictures;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="NonVisualDrawingProperties"/>.
/// </summary>
public static class NonVisualDrawingPropertiesFactory
{
    /// <summary>
    /// Vytvoří <see cref="NonVisualDrawingProperties"/>.
    /// </summary>
    /// <param name="id">Id.</param>
    /// <param name="name">Jméno.</param>
    /// <returns><see cref="NonVisualDrawingProperties"/>.</returns>
    public static NonVisualDrawingProperties Create(uint id, string name) => new()
    {
        Id = id,
        Name = name
    };
}
