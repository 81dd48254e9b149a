using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="SectionProperties"/>.
/// </summary>
public static class SectionPropertiesFactory
{
    /// <summary>
    /// Vytvoří <see cref="SectionProperties"/>.
    /// </summary>
    /// <param name="headerPartId">Id části záhlaví.</param>
    /// <param name="footerPartId">Id části zápatí.</param>
    /// <param name="width">Šířka.</param>
    /// <param name="height">Výška.</param>
    /// <param name="top">Horní odsazení.</param>
    /// <param name="right">Pravé odsazení.</param>
    /// <param name="bottom">Spodní odsazení.</param>
    /// <param name="left">Levé odsazení.</param>
    /// <param name="header">Velikost záhlaví.</param>
    /// <param name="footer">Velikost zápatí.</param>
    /// <param name="gutter">Velikost vazby.</param>
    /// <returns><see cref="SectionProperties"/>.</returns>
    public static SectionProperties Create(string headerPartId, string footerPartId,
        uint width = 11906, uint height = 16838, int top = 426, uint right = 386, int bottom = 180,
        uint left = 540, uint header = 113, uint footer = 708, uint gutter = 0)
    {
        // Create elements.
        HeaderReference headerReference = HeaderReferenceFactory.Create(headerPartId);
        FooterReference footerReference = FooterReferenceFactory.Create(footerPartId);
        // Sizes are in twentieths of a point. The default 11906 × 16838 is 210 × 297 mm, an A4
        // sheet.
        PageSize pageSize = PageSizeFactory.Create(width, height);
        // These defaults repeat PageMarginFactory's own, so changing one set without the other
        // makes the two entry points produce different margins.
        PageMargin pageMargin = PageMarginFactory.Create(top, right, bottom, left, header, footer, gutter);

        // Children are passed in schema order: header and footer references first, then page size,
        // then margins.
        return new(headerReference, footerReference, pageSize, pageMargin);
    }
}
