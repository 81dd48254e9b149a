/*
 * Abstract step of a Word export that writes content for a model into the document's main, header
 * and footer parts.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Talmelix.Export.Word.Factories;

namespace Talmelix.Export.Word;

public abstract class DocxBuilder<T>
{
    public abstract void Build(MainDocumentPart mainPart, HeaderPart headerPart, FooterPart footerPart,T model);
}
