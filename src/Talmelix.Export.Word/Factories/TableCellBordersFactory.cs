using DocumentFormat.OpenXml.Wordprocessing;
using System;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="TableCellBorders"/>.
/// </summary>
public static class TableCellBordersFactory
{
    /// <summary>
    /// Vytvoří <see cref="TableCellBorders"/>.
    /// </summary>
    /// <param name="style">Styl.</param>
    /// <param name="size">Velikost.</param>
    /// <param name="space">Mezera.</param>
    /// <param name="color">Barva.</param>
    /// <returns><see cref="TableCellBorders"/>.</returns>
    public static TableCellBorders Create(BorderValues style, uint size = 4, uint space = 0, string color = "Auto") =>
        new
        (
            BorderFactory.CreateTop(style, size, space, color),
            BorderFactory.CreateLeft(style, size, space, color),
            BorderFactory.CreateBottom(style, size, space, color),
            BorderFactory.CreateRight(style, size, space, color)
        );

    /// <summary>
    /// Vytvoří <see cref="TableCellBorders"/>.
    /// </summary>
    /// <param name="size">Velikost.</param>
    /// <param name="space">Mezera.</param>
    /// <param name="color">Barva.</param>
    /// <returns><see cref="TableCellBorders"/>.</returns>
    public static TableCellBorders CreateSingle(uint size = 4, uint space = 0, string color = "Auto") =>
        Create(BorderValues.Single, size, space, color);
}
