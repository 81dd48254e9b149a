/*
 * Turns a model of type T into the bytes of a .docx package held in memory. Export creates the
 * package with one main document part, one header part and one footer part. It then runs every
 * builder from Builders, in enumeration order, against those same three parts and the model. Last,
 * it appends section properties that point at the header and footer by relationship id. The
 * namespace dictionaries and Ignorable are read only when the header and footer roots are made, so
 * changing them affects only exports that start afterwards.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Talmelix.Export.Word.Factories;

namespace Talmelix.Export.Word;

public abstract class Exporter<T>
{
    /// <summary>
    /// Enumerated once per Export call. The order it yields is the order in which builders write
    /// into the shared parts, so later builders see what earlier ones added.
    /// </summary>
    public abstract IEnumerable<DocxBuilder<T>> Builders { get; }
    /// <summary>
    /// Prefix-to-URI pairs declared on the header root. Both constructor branches replace this
    /// field, so its initializer value is never used by Export.
    /// </summary>
    public Dictionary<string, string> HeaderNamespaces = new();
    /// <summary>
    /// Prefix-to-URI pairs declared on the footer root. It keeps its empty initializer value when
    /// the constructor is told not to use the standard set.
    /// </summary>
    public Dictionary<string, string> FooterNamespaces = new();
    /// <summary>
    /// Space-separated prefixes written as mc:Ignorable on the header and footer roots. Markup
    /// compatibility requires each listed prefix to be declared on the element, and the default
    /// list's prefixes all appear in the standard dictionaries.
    /// </summary>
    public string  Ignorable { get; set; }

    /// <summary>
    /// With standartNamespaces true, header and footer get the same standard prefix set. With
    /// false, both dictionaries end up empty, while Ignorable is still kept as given.
    /// </summary>
    protected Exporter(bool standartNamespaces = true, string ignorable = "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14")
    {
        Ignorable = ignorable;
        // Returning here leaves FooterNamespaces as its empty initializer and HeaderNamespaces as
        // a fresh empty dictionary.
        if (!standartNamespaces)
        {
            HeaderNamespaces = new Dictionary<string, string>();
            return;
        }
        // Header and footer get separate dictionary instances, so a subclass can add or remove a
        // prefix on one root without touching the other.
        HeaderNamespaces = new Dictionary<string, string>()
        {
            { "wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas" },
            { "cx", "http://schemas.microsoft.com/office/drawing/2014/chartex" },
            { "cx1", "http://schemas.microsoft.com/office/drawing/2015/9/8/chartex" },
            { "cx2", "http://schemas.microsoft.com/office/drawing/2015/10/21/chartex" },
            { "cx3", "http://schemas.microsoft.com/office/drawing/2016/5/9/chartex" },
            { "cx4", "http://schemas.microsoft.com/office/drawing/2016/5/10/chartex" },
            { "cx5", "http://schemas.microsoft.com/office/drawing/2016/5/11/chartex" },
            { "cx6", "http://schemas.microsoft.com/office/drawing/2016/5/12/chartex" },
            { "cx7", "http://schemas.microsoft.com/office/drawing/2016/5/13/chartex" },
            { "cx8", "http://schemas.microsoft.com/office/drawing/2016/5/14/chartex" },
            { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
            { "aink", "http://schemas.microsoft.com/office/drawing/2016/ink" },
            { "am3d", "http://schemas.microsoft.com/office/drawing/2017/model3d" },
            { "o", "urn:schemas-microsoft-com:office:office" },
            { "oel", "http://schemas.microsoft.com/office/2019/extlst" },
            { "r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships" },
            { "m", "http://schemas.openxmlformats.org/officeDocument/2006/math" },
            { "v", "urn:schemas-microsoft-com:vml" },
            { "wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing" },
            { "wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing" },
            { "w10", "urn:schemas-microsoft-com:office:word" },
            { "w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main" },
            { "w14", "http://schemas.microsoft.com/office/word/2010/wordml" },
            { "w15", "http://schemas.microsoft.com/office/word/2012/wordml" },
            { "w16cex", "http://schemas.microsoft.com/office/word/2018/wordml/cex" },
            { "w16cid", "http://schemas.microsoft.com/office/word/2016/wordml/cid" },
            { "w16", "http://schemas.microsoft.com/office/word/2018/wordml" },
            { "w16sdtdh", "http://schemas.microsoft.com/office/word/2020/wordml/sdtdatahash" },
            { "w16se", "http://schemas.microsoft.com/office/word/2015/wordml/syme" },
            { "wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup" },
            { "wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk" },
            { "wne", "http://schemas.microsoft.com/office/word/2006/wordml" },
            { "wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape" }
        };
        FooterNamespaces = new Dictionary<string, string>()
        {
            { "wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas" },
            { "cx", "http://schemas.microsoft.com/office/drawing/2014/chartex" },
            { "cx1", "http://schemas.microsoft.com/office/drawing/2015/9/8/chartex" },
            { "cx2", "http://schemas.microsoft.com/office/drawing/2015/10/21/chartex" },
            { "cx3", "http://schemas.microsoft.com/office/drawing/2016/5/9/chartex" },
            { "cx4", "http://schemas.microsoft.com/office/drawing/2016/5/10/chartex" },
            { "cx5", "http://schemas.microsoft.com/office/drawing/2016/5/11/chartex" },
            { "cx6", "http://schemas.microsoft.com/office/drawing/2016/5/12/chartex" },
            { "cx7", "http://schemas.microsoft.com/office/drawing/2016/5/13/chartex" },
            { "cx8", "http://schemas.microsoft.com/office/drawing/2016/5/14/chartex" },
            { "mc", "http://schemas.openxmlformats.org/markup-compatibility/2006" },
            { "aink", "http://schemas.microsoft.com/office/drawing/2016/ink" },
            { "am3d", "http://schemas.microsoft.com/office/drawing/2017/model3d" },
            { "o", "urn:schemas-microsoft-com:office:office" },
            { "oel", "http://schemas.microsoft.com/office/2019/extlst" },
            { "r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships" },
            { "m", "http://schemas.openxmlformats.org/officeDocument/2006/math" },
            { "v", "urn:schemas-microsoft-com:vml" },
            { "wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing" },
            { "wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing" },
            { "w10", "urn:schemas-microsoft-com:office:word" },
            { "w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main" },
            { "w14", "http://schemas.microsoft.com/office/word/2010/wordml" },
            { "w15", "http://schemas.microsoft.com/office/word/2012/wordml" },
            { "w16cex", "http://schemas.microsoft.com/office/word/2018/wordml/cex" },
            { "w16cid", "http://schemas.microsoft.com/office/word/2016/wordml/cid" },
            { "w16", "http://schemas.microsoft.com/office/word/2018/wordml" },
            { "w16sdtdh", "http://schemas.microsoft.com/office/word/2020/wordml/sdtdatahash" },
            { "w16se", "http://schemas.microsoft.com/office/word/2015/wordml/syme" },
            { "wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup" },
            { "wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk" },
            { "wne", "http://schemas.microsoft.com/office/word/2006/wordml" },
            { "wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape" }
        };
    }

    /// <summary>
    /// Virtual, so a subclass can wrap or replace the whole pipeline. It returns an empty array
    /// instead of throwing when a part has no root element after creation.
    /// </summary>
    public virtual byte[] Export(T model)
    {
        // Disposed only after the inner using block has closed the package, because ToArray below
        // needs the bytes that disposal flushes.
        using var documentStream = new MemoryStream();
        // With autosave set to true, disposing the package writes every part to the stream. The
        // early returns inside this block also dispose it, but they hand back an empty array
        // rather than the stream contents.
        using (var document = WordprocessingDocument.Create(documentStream, WordprocessingDocumentType.Document, true))
        {
            var mainPart = document.AddMainDocumentPart();
            // The body starts empty so builders can append into it. Section properties are added
            // only after every builder has run.
            mainPart.Document = new (new Body());
            // An empty result signals that a part could not be given a root, so callers can test
            // for Length == 0.
            if (mainPart?.RootElement == null || mainPart.Document?.Body == null)
            {
                return [];
            }

            // Header and footer are created as children of the main part, which is what lets
            // GetIdOfPart below return their relationship ids.
            var headerPart = mainPart.AddNewPart<HeaderPart>();
            headerPart.Header = HeaderFactory.Create(HeaderNamespaces, Ignorable);
            if (headerPart?.RootElement == null)
            {
                return [];
            }

            var footerPart = mainPart.AddNewPart<FooterPart>();
            footerPart.Footer = FooterFactory.Create(FooterNamespaces, Ignorable);
            if (footerPart?.RootElement == null)
            {
                return [];
            }

            // Every builder receives the same three parts, so builders share state only through
            // the document tree, and the order of Builders is the order of the content.
            foreach (var builder in Builders)
            {
                builder.Build(mainPart, headerPart, footerPart, model);
            }

            // These ids come from the relationships made when the parts were added to the main
            // part, not from anything the builders write.
            var headerPartId = mainPart.GetIdOfPart(headerPart);
            var footerPartId = mainPart.GetIdOfPart(footerPart);

            // In WordprocessingML the body's final sectPr must be its last child, so this append
            // has to stay after the builder loop.
            var sectionProperties = CreateSectionProperties(headerPartId, footerPartId);
            mainPart.Document.Body.Append(sectionProperties);
        }
        return documentStream.ToArray();
    }

    /// <summary>
    /// Passes the two relationship ids plus fixed layout values to SectionPropertiesFactory. An
    /// override may change the values, but the header and footer show only if the returned element
    /// references both ids.
    /// </summary>
    public virtual SectionProperties CreateSectionProperties(string headerPartId, string footerPartId) => SectionPropertiesFactory.Create(headerPartId, footerPartId, 11906u, 16838u, 426, 386u, 180, 540u, 113u, 708u, 0u);
}
