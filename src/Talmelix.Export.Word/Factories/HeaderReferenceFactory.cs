using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="HeaderReference"/>.
/// </summary>
public static class HeaderReferenceFactory
{
    /// <summary>
    /// Vytvoří <see cref="HeaderReference"/>.
    /// </summary>
    /// <param name="headerPartId">Id části záhlaví.</param>
    /// <returns><see cref="HeaderReference"/>.</returns>
    public static HeaderReference Create(string headerPartId) =>
        new()
        {
            Id = headerPartId,
            Type = HeaderFooterValues.Default
        };
}
