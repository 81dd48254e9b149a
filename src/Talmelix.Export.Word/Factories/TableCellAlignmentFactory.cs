using DocumentFormat.OpenXml.Wordprocessing;
using static DocumentFormat.OpenXml.Wordprocessing.TableVerticalAlignmentValues;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="TableCellVerticalAlignment"/>.
/// </summary>
public static class TableCellAlignmentFactory
{
    /// <summary>
    /// Vytvoří <see cref="TableCellVerticalAlignment"/>.
    /// </summary>
    /// <returns><see cref="TableCellVerticalAlignment"/>.</returns>
    public static TableCellVerticalAlignment CreateVerticalCenter() =>
        CreateVertical(Center);

    /// <summary>
    /// Vytvoří <see cref="TableCellVerticalAlignment"/>.
    /// </summary>
    /// <param name="align">Zarovnání.</param>
    /// <returns><see cref="TableCellVerticalAlignment"/>.</returns>
    public static TableCellVerticalAlignment CreateVertical(TableVerticalAlignmentValues align) => new()
    {
        Val = align
    };
}
