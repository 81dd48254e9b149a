using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public sealed class FooterReferenceFactory
{
    public static FooterReference Create(string headerPartId) => new()
    {
        Id = headerPartId,
        Type = HeaderFooterValues.Default
    };
}
