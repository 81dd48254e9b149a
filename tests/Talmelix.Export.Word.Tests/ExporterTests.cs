/*
 * Tests the exporter pipeline end to end: builders run in order, the header and footer parts are
 * created, and the body is closed with section properties that reference them. Namespace tests
 * check that the standard declarations and the ignorable prefixes reach both header and footer.
 * They also check that extra prefixes in FooterNamespaces stay in the footer and that the
 * constructor flag can turn the standard set off. The layout tests pin the default page size and
 * margins and show that overriding CreateSectionProperties replaces them.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Talmelix.Export.Word.Factories;
using static Talmelix.Export.Word.Tests.TestExporter;

namespace Talmelix.Export.Word.Tests;

public class ExporterTests
{
    [Fact]
    public void Export_RunsBuildersInOrderAndClosesBodyWithSectionProperties()
    {
        // The first builder writes the model and the second a fixed text, so Export("first")
        // proves that builders run in list order and that each receives the model.
        var exporter = new TestExporter()
            .With((main, _, _, model) => main.Document!.Body!.Append(ParagraphFactory.Create(RunFactory.Create(model))))
            .With((main, _, _, _) => main.Document!.Body!.Append(ParagraphFactory.Create(RunFactory.Create("second"))));

        using var document = Open(exporter.Export("first"));

        var main = document.MainDocumentPart!;
        var body = main.Document!.Body!;
        Assert.Equal(["first", "second"], body.Elements<Paragraph>().Select(x => x.InnerText));
        // Exactly one header part and one footer part exist even though no builder touched them,
        // so the exporter creates them itself.
        Assert.Single(main.HeaderParts);
        Assert.Single(main.FooterParts);
        // The schema requires SectionProperties to be the last child of the body, so it must be
        // appended after every builder has run.
        var section = Assert.IsType<SectionProperties>(body.LastChild);
        // Width is smaller than height, so the default page is upright.
        Assert.Equal(11906u, section.GetFirstChild<PageSize>()!.Width!.Value);
        Assert.Equal(16838u, section.GetFirstChild<PageSize>()!.Height!.Value);
        Assert.NotNull(section.GetFirstChild<HeaderReference>());
        Assert.NotNull(section.GetFirstChild<FooterReference>());
    }

    [Fact]
    public void Markup_NamespacesAndIgnorableReachHeaderAndFooter()
    {
        var exporter = new TestExporter();
        // A prefix added to FooterNamespaces is declared only on the footer, as the null lookup on
        // the header confirms.
        exporter.FooterNamespaces["t"] = "urn:talmelix:test";
        using (var document = Open(exporter.Export("")))
        {
            var header = document.MainDocumentPart!.HeaderParts.Single().Header!;
            var footer = document.MainDocumentPart!.FooterParts.Single().Footer!;
            Assert.Equal("w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14", header.MCAttributes!.Ignorable!.Value);
            Assert.Equal("w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14", footer.MCAttributes!.Ignorable!.Value);
            Assert.Equal("http://schemas.microsoft.com/office/word/2010/wordml", header.LookupNamespace("w14"));
            Assert.Equal("urn:talmelix:test", footer.LookupNamespace("t"));
            Assert.Null(header.LookupNamespace("t"));
        }

        // Passing false for standartNamespaces drops the standard declarations, so w14 no longer
        // resolves on the header.
        using (var document = Open(new TestExporter(standartNamespaces: false).Export("")))
            Assert.Null(document.MainDocumentPart!.HeaderParts.Single().Header!.LookupNamespace("w14"));
    }

    [Fact]
    public void Layout_SectionRefersToHeaderAndFooterWithDefaultPage()
    {
        using var document = Open(new TestExporter().Export(""));

        var main = document.MainDocumentPart!;
        var section = main.Document!.Body!.GetFirstChild<SectionProperties>()!;
        var header = section.GetFirstChild<HeaderReference>()!;
        var footer = section.GetFirstChild<FooterReference>()!;
        Assert.Equal(HeaderFooterValues.Default, header.Type!.Value);
        Assert.Equal(HeaderFooterValues.Default, footer.Type!.Value);
        // GetPartById must return the very same part objects, which proves the reference ids are
        // the relationship ids of the created parts.
        Assert.Same(main.HeaderParts.Single(), main.GetPartById(header.Id!.Value!));
        Assert.Same(main.FooterParts.Single(), main.GetPartById(footer.Id!.Value!));
        var margin = section.GetFirstChild<PageMargin>()!;
        // The values read in the order top, right, bottom, left, header, footer and gutter.
        Assert.Equal(
            [426, 386, 180, 540, 113, 708, 0],
            new long[] { margin.Top!, margin.Right!, margin.Bottom!, margin.Left!, margin.Header!, margin.Footer!, margin.Gutter! });
    }

    [Fact]
    public void Layout_OverriddenSectionPropertiesChangeThePage()
    {
        using var document = Open(new LandscapeExporter().Export(""));

        var size = document.MainDocumentPart!.Document!.Body!.GetFirstChild<SectionProperties>()!.GetFirstChild<PageSize>()!;
        // The override swaps the default width and height, so the page lies on its side.
        Assert.Equal(16838u, size.Width!.Value);
        Assert.Equal(11906u, size.Height!.Value);
    }

    private sealed class LandscapeExporter : TestExporter
    {
        /// <summary>
        /// The override receives the relationship ids of the header and footer parts. It passes
        /// them on so that the section still references those parts.
        /// </summary>
        public override SectionProperties CreateSectionProperties(string headerPartId, string footerPartId) =>
            SectionPropertiesFactory.Create(headerPartId, footerPartId, width: 16838, height: 11906);
    }
}
