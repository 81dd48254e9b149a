using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Tests;

/// <summary>A caller's exporter: its builders append the given elements to the body, header and footer.</summary>
public class TestExporter(bool standartNamespaces = true) : Exporter<string>(standartNamespaces)
{
    public List<DocxBuilder<string>> Added { get; } = [];

    /// <summary>
    /// Builders returns the Added list itself, so anything added through With before Export is run,
    /// in insertion order.
    /// </summary>
    public override IEnumerable<DocxBuilder<string>> Builders => Added;

    /// <summary>
    /// Returns this so With calls can be chained.
    /// </summary>
    public TestExporter With(Action<MainDocumentPart, HeaderPart, FooterPart, string> build)
    {
        Added.Add(new Builder(build));
        return this;
    }

    /// <summary>Exports a document whose body holds <paramref name="elements"/> and reads its body back.</summary>
    public static Body ExportBody(params OpenXmlElement[] elements) =>
        Open(new TestExporter().With((main, _, _, _) => main.Document!.Body!.Append(elements)).Export(""))
            .MainDocumentPart!.Document!.Body!;

    /// <summary>
    /// Opens the bytes read-only, and the caller disposes the document.
    /// </summary>
    public static WordprocessingDocument Open(byte[] bytes) => WordprocessingDocument.Open(new MemoryStream(bytes), false);

    /// <summary>
    /// Adapts a delegate to DocxBuilder so tests can supply inline build steps.
    /// </summary>
    private sealed class Builder(Action<MainDocumentPart, HeaderPart, FooterPart, string> build) : DocxBuilder<string>
    {
        public override void Build(MainDocumentPart mainPart, HeaderPart headerPart, FooterPart footerPart, string model) =>
            build(mainPart, headerPart, footerPart, model);
    }
}
