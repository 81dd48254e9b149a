/*
 * Creates a default-type footer reference that points a section at the footer part by relationship
 * id.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public sealed class FooterReferenceFactory
{
    public static FooterReference Create(string footerPartId) => new()
    {
        Id = footerPartId,
        Type = HeaderFooterValues.Default
    };
}
