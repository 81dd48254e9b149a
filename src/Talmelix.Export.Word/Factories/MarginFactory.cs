using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="TopMargin"/>.
/// </summary>
public static class MarginFactory
{
    /// <summary>
    /// Vytvoří <see cref="TopMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="TopMargin"/>.</returns>
    public static TopMargin CreateTop(uint width, TableWidthUnitValues type) =>
        CreateTop(width.ToString(), type);

    /// <summary>
    /// Vytvoří <see cref="TopMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="TopMargin"/>.</returns>
    public static TopMargin CreateTop(string width, TableWidthUnitValues type) =>
        new()
        {
            Width = width,
            Type = type
        };

    /// <summary>
    /// Vytvoří <see cref="LeftMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="LeftMargin"/>.</returns>
    public static LeftMargin CreateLeft(uint width, TableWidthUnitValues type) =>
        CreateLeft(width.ToString(), type);

    /// <summary>
    /// Vytvoří <see cref="LeftMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="LeftMargin"/>.</returns>
    public static LeftMargin CreateLeft(string width, TableWidthUnitValues type) =>
        new()
        {
            Width = width,
            Type = type
        };

    /// <summary>
    /// Vytvoří <see cref="BottomMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="BottomMargin"/>.</returns>
    public static BottomMargin CreateBottom(uint width, TableWidthUnitValues type) =>
        CreateBottom(width.ToString(), type);

    /// <summary>
    /// Vytvoří <see cref="BottomMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="BottomMargin"/>.</returns>
    public static BottomMargin CreateBottom(string width, TableWidthUnitValues type) =>
        new()
        {
            Width = width,
            Type = type
        };

    /// <summary>
    /// Vytvoří <see cref="RightMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="RightMargin"/>.</returns>
    public static RightMargin CreateRight(uint width, TableWidthUnitValues type) =>
        CreateRight(width.ToString(), type);

    /// <summary>
    /// Vytvoří <see cref="RightMargin"/>.
    /// </summary>
    /// <param name="width">Šířka.</param>
    /// <param name="type">Typ <see cref="TableWidthType.Width"/>.</param>
    /// <returns><see cref="RightMargin"/>.</returns>
    public static RightMargin CreateRight(string width, TableWidthUnitValues type) =>
        new()
        {
            Width = width,
            Type = type
        };
}
