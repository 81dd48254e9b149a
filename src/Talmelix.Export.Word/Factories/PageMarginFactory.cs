using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="PageMargin"/>.
/// </summary>
public static class PageMarginFactory
{
    /// <summary>
    /// Vytvoří <see cref="PageMargin"/>.
    /// </summary>
    /// <param name="top">Horní odsazení.</param>
    /// <param name="right">Pravé odsazení.</param>
    /// <param name="bottom">Spodní odsazení.</param>
    /// <param name="left">Levé odsazení.</param>
    /// <param name="header">Velikost záhlaví.</param>
    /// <param name="footer">Velikost zápatí.</param>
    /// <param name="gutter">Velikost vazby.</param>
    /// <returns><see cref="PageMargin"/>.</returns>
    public static PageMargin Create(int top = 426, uint right = 386, int bottom = 180, uint left = 540,
        uint header = 113, uint footer = 708, uint gutter = 0) => new()
        {
            Top = top,
            Right = right,
            Bottom = bottom,
            Left = left,
            Header = header,
            Footer = footer,
            Gutter = gutter
        };
}
