/*
 * Checks, element by element, the Word markup that the factories produce once it has gone through
 * a full export and been read back. Most tests build elements, pass them to ExportBody so that a
 * single builder appends them to the body, and then inspect the reopened body. The footer field
 * test builds its own TestExporter instead, because it writes into the footer part rather than the
 * body. Each test pins down both where a property ends up in the tree and, where order matters to
 * the schema, the order of the children.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Wordprocessing;
using Talmelix.Export.Word.Factories;
using static Talmelix.Export.Word.Tests.TestExporter;

namespace Talmelix.Export.Word.Tests;

public class ContentTests
{
    [Fact]
    public void Paragraph_PropertiesLandInParagraphProperties()
    {
        // The three paragraphs cover all options at once, a run with spacing-after turned off, and
        // both spacings turned off with nothing else set.
        var body = ExportBody(
            ParagraphFactory.Create("100", "50", justificationCenter: true, bold: true, italic: true, numberingLevel: 2,
                stops: [new TabStop { Val = TabStopValues.Right, Position = 9000 }]),
            ParagraphFactory.Create(RunFactory.Create("x"), applySpacingAfter: false),
            ParagraphFactory.Create(applySpacingAfter: false, applySpacingBefore: false));

        var paragraphs = body.Elements<Paragraph>().ToArray();
        var properties = paragraphs[0].ParagraphProperties!;
        Assert.Equal("100", properties.SpacingBetweenLines!.After!.Value);
        Assert.Equal("50", properties.SpacingBetweenLines!.Before!.Value);
        // Justification is read with GetFirstChild, so the test only needs one such child,
        // wherever it sits among the properties.
        Assert.Equal(JustificationValues.Center, properties.GetFirstChild<Justification>()!.Val!.Value);
        // Bold and italic are expected on the paragraph mark's run properties, not on any run,
        // because the first paragraph has no runs.
        Assert.NotNull(properties.ParagraphMarkRunProperties!.GetFirstChild<Bold>());
        Assert.NotNull(properties.ParagraphMarkRunProperties!.GetFirstChild<Italic>());
        Assert.Equal(2, properties.NumberingProperties!.NumberingLevelReference!.Val!.Value);
        Assert.Equal(9000, properties.GetFirstChild<Tabs>()!.GetFirstChild<TabStop>()!.Position!.Value);
        // The validator checks the child order inside ParagraphProperties against the schema, so
        // an empty result means the factory appended spacing, justification, numbering and tabs in
        // a valid sequence.
        Assert.Empty(new OpenXmlValidator().Validate(paragraphs[0]));
        // With only spacing-after turned off, a spacing element is still expected: After is absent
        // and Before falls back to "0".
        var spacing = paragraphs[1].ParagraphProperties!.SpacingBetweenLines!;
        Assert.Null(spacing.After);
        Assert.Equal("0", spacing.Before!.Value);
        Assert.Equal("x", paragraphs[1].InnerText);
        // With both spacings off and no other option set, no ParagraphProperties element is
        // expected at all.
        Assert.Null(paragraphs[2].ParagraphProperties);
    }

    [Fact]
    public void Run_TextAndStyleLandInTheRun()
    {
        // The first run sets every styling option; the second sets only subscript and no text; the
        // third has empty text with nullUnderscores turned off.
        var runs = ExportBody(new Paragraph(
                RunFactory.Create(" two  spaces ", tab: true, size: "24", font: "Arial", underline: true, squared: true,
                    superScript: true, breakBeforeText: true, breakAfterText: true),
                RunFactory.Create(subScript: true),
                RunFactory.Create("", nullUnderscores: false)))
            .Descendants<Run>().ToArray();

        var run = runs[0];
        // The expected order is properties first, then the tab, the break before the text, the
        // text and the break after it. Putting anything ahead of RunProperties would give a run
        // that does not match the schema.
        Assert.Equal(
            [typeof(RunProperties), typeof(TabChar), typeof(Break), typeof(Text), typeof(Break)],
            run.ChildElements.Select(x => x.GetType()));
        var text = run.GetFirstChild<Text>()!;
        // The leading, trailing and doubled spaces survive only because Text carries
        // xml:space="preserve"; without it, the XML whitespace rules let consumers collapse them.
        Assert.Equal(" two  spaces ", text.Text);
        Assert.Equal(SpaceProcessingModeValues.Preserve, text.Space!.Value);
        var properties = run.RunProperties!;
        Assert.Equal("24", properties.FontSize!.Val!.Value);
        Assert.Equal("Arial", properties.RunFonts!.Ascii!.Value);
        Assert.Equal(UnderlineValues.Single, properties.Underline!.Val!.Value);
        // The squared option is expected to give the run a single-line border.
        Assert.Equal(BorderValues.Single, properties.Border!.Val!.Value);
        Assert.Equal(VerticalPositionValues.Superscript, properties.VerticalTextAlignment!.Val!.Value);
        Assert.Equal(VerticalPositionValues.Subscript, runs[1].RunProperties!.VerticalTextAlignment!.Val!.Value);
        // A run created without text is expected to fall back to a line of underscores.
        Assert.Equal("________", runs[1].InnerText);
        // With nullUnderscores off, the empty string stays an empty Text, and no tab appears
        // because tab was not requested.
        Assert.Equal("", runs[2].GetFirstChild<Text>()!.Text);
        Assert.Null(runs[2].GetFirstChild<TabChar>());
    }

    [Fact]
    public void Field_PageNumberInTheFooter()
    {
        // The three runs form a complex field: a begin marker, the instruction and an end marker.
        // They are written into the footer part that the exporter passes to each builder.
        var exporter = new TestExporter().With((_, _, footerPart, _) => footerPart.Footer!.Append(new Paragraph(
            RunFactory.Create(fieldCharValue: FieldCharValues.Begin),
            RunFactory.Create(" PAGE ", fieldCode: true),
            RunFactory.Create(fieldCharValue: FieldCharValues.End))));

        using var document = Open(exporter.Export(""));

        var footer = document.MainDocumentPart!.FooterParts.Single().Footer!;
        Assert.Equal(
            [FieldCharValues.Begin, FieldCharValues.End],
            footer.Descendants<FieldChar>().Select(x => x.FieldCharType!.Value));
        // The instruction must sit in a FieldCode element. The assertion that the footer holds no
        // Text shows that fieldCode: true replaces Text rather than adding to it.
        var code = Assert.Single(footer.Descendants<FieldCode>());
        Assert.Equal(" PAGE ", code.Text);
        Assert.Empty(footer.Descendants<Text>());
    }

    [Fact]
    public void Table_BordersShadingGridAlignmentAndMargins()
    {
        // One row holds a cell spanning two grid columns with borders, fill, vertical centring and
        // margins, followed by a cell that has only an unfilled clear shading.
        var table = new Table(
            new TableProperties(TableBordersFactory.Create(BorderValues.Double, 8)),
            new TableGrid(GridColumnFactory.CreateFromWidth(2400), GridColumnFactory.CreateFromWidth(2400)),
            new TableRow(
                new TableRowProperties(GridAfterFactory.Create(1)),
                new TableCell(
                    new TableCellProperties(
                        TableCellBordersFactory.CreateSingle(),
                        GridSpanFactory.Create(2),
                        ShadingFactory.CreateClear(fill: "D9D9D9"),
                        TableCellAlignmentFactory.CreateVerticalCenter(),
                        new TableCellMargin(
                            MarginFactory.CreateTop(10, TableWidthUnitValues.Dxa), MarginFactory.CreateLeft(20, TableWidthUnitValues.Dxa),
                            MarginFactory.CreateBottom(30, TableWidthUnitValues.Dxa), MarginFactory.CreateRight(40, TableWidthUnitValues.Dxa))),
                    ParagraphFactory.Create(RunFactory.Create("a"))),
                new TableCell(new TableCellProperties(ShadingFactory.CreateClear()), ParagraphFactory.Create(RunFactory.Create("b")))));

        var row = ExportBody(table).Descendants<TableRow>().Single();

        // row.Parent is the table. The factory is expected to emit six border children, each
        // carrying the same style and size.
        var borders = row.Parent!.Descendants<TableBorders>().Single().ChildElements.Cast<BorderType>().ToArray();
        Assert.Equal(6, borders.Length);
        Assert.All(borders, x => Assert.Equal((BorderValues.Double, 8u), (x.Val!.Value, x.Size!.Value)));
        Assert.Equal("2400", row.Parent!.Descendants<GridColumn>().First().Width!.Value);
        Assert.Equal(1, row.TableRowProperties!.GetFirstChild<GridAfter>()!.Val!.Value);
        var cells = row.Elements<TableCell>().Select(x => x.TableCellProperties!).ToArray();
        Assert.All(cells[0].TableCellBorders!.ChildElements.Cast<BorderType>(), x => Assert.Equal(BorderValues.Single, x.Val!.Value));
        // Cell borders are expected to have four sides, all single.
        Assert.Equal(4, cells[0].TableCellBorders!.ChildElements.Count);
        Assert.Equal(2, cells[0].GridSpan!.Val!.Value);
        Assert.Equal(TableVerticalAlignmentValues.Center, cells[0].TableCellVerticalAlignment!.Val!.Value);
        // The margins come back in the order they were passed to TableCellMargin (top, left,
        // bottom, right), so the widths read "10", "20", "30", "40".
        Assert.Equal(
            ["10", "20", "30", "40"],
            cells[0].TableCellMargin!.ChildElements.Cast<TableWidthType>().Select(x => x.Width!.Value));
        Assert.Equal((ShadingPatternValues.Clear, "D9D9D9"), (cells[0].Shading!.Val!.Value, cells[0].Shading!.Fill!.Value));
        // CreateClear called without a fill is expected to leave the Fill attribute unset rather
        // than empty.
        Assert.Null(cells[1].Shading!.Fill);
    }

    [Fact]
    public void Break_PageBreak()
    {
        // A page break needs no factory-built run; a plain Run around the Break is enough.
        var body = ExportBody(ParagraphFactory.Create(new Run(BreakFactory.CreatePage())));

        Assert.Equal(BreakValues.Page, body.Descendants<Break>().Single().Type!.Value);
    }
}
