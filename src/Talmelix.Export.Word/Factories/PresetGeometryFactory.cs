using DocumentFormat.OpenXml.Drawing;
using static DocumentFormat.OpenXml.Drawing.ShapeTypeValues;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="PresetGeometry"/>.
/// </summary>
public static class PresetGeometryFactory
{
    /// <summary>
    /// Vytvoří <see cref="PresetGeometry"/>.
    /// </summary>
    /// <inheritdoc cref="PresetGeometry.Preset"/>
    /// <param name="preset">Typ <see cref="ShapeTypeValues"/>.</param>
    /// <returns><see cref="PresetGeometry"/>.</returns>
    public static PresetGeometry Create(ShapeTypeValues preset) => new()
    {
        Preset = preset,
        AdjustValueList = new()
    };
}
