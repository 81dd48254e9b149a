/*
 * Builds a sample three-line order, exports it as a Word document and writes the returned bytes to
 * a file. The exporter supplies three builders, and each one receives the main, header and footer
 * parts plus the order. The header gets a customer line, the footer a page number, and the body a
 * title and an itemised table.
 */
using System.Globalization;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Talmelix.Export.Word;
using Talmelix.Export.Word.Factories;

var order = new Order("Jana Nováková", [new("Desk", 1, 4990m), new("Chair", 2, 1890m), new("Lamp", 3, 450m)]);
// The first command-line argument names the output file when present; otherwise the file is
// order.docx in the working directory.
var path = args.Length > 0 ? args[0] : "order.docx";
File.WriteAllBytes(path, new OrderExporter().Export(order));
Console.WriteLine($"Written {path}");

record OrderLine(string Item, int Quantity, decimal Price);

record Order(string Customer, OrderLine[] Lines);

class OrderExporter : Exporter<Order>
{
    public override IEnumerable<DocxBuilder<Order>> Builders => [new HeaderBuilder(), new FooterBuilder(), new BodyBuilder()];
}

class HeaderBuilder : DocxBuilder<Order>
{
    public override void Build(MainDocumentPart mainPart, HeaderPart headerPart, FooterPart footerPart, Order model) =>
        headerPart.Header!.Append(ParagraphFactory.Create(RunFactory.Create($"Customer: {model.Customer}", italic: true)));
}

class FooterBuilder : DocxBuilder<Order>
{
    public override void Build(MainDocumentPart mainPart, HeaderPart headerPart, FooterPart footerPart, Order model) =>
        footerPart.Footer!.Append(ParagraphFactory.Create(justificationCenter: true, children:
        [
            RunFactory.Create("Page "),
            RunFactory.Create(fieldCharValue: FieldCharValues.Begin),
            RunFactory.Create(" PAGE ", fieldCode: true),
            RunFactory.Create(fieldCharValue: FieldCharValues.Separate),
            RunFactory.Create("1"),
            RunFactory.Create(fieldCharValue: FieldCharValues.End)
        ]));
}

class BodyBuilder : DocxBuilder<Order>
{
    public override void Build(MainDocumentPart mainPart, HeaderPart headerPart, FooterPart footerPart, Order model)
    {
        var body = mainPart.Document!.Body!;
        body.Append(ParagraphFactory.Create(RunFactory.Create("Order", size: "32", bold: true), justificationCenter: true));

        var table = new Table(
            new TableProperties(TableBordersFactory.CreateSingle()),
            new TableGrid(GridColumnFactory.CreateFromWidth(5000), GridColumnFactory.CreateFromWidth(1500),
                GridColumnFactory.CreateFromWidth(2000)));
        table.Append(Row(true, "Item", "Quantity", "Price"));
        foreach (var line in model.Lines)
            table.Append(Row(false, line.Item, line.Quantity.ToString(), Money(line.Quantity * line.Price)));
        // The sum here is 4990 + 3780 + 1350 = 10120. The empty string keeps three cells under the
        // three grid columns.
        table.Append(Row(true, "Total", "", Money(model.Lines.Sum(x => x.Quantity * x.Price))));
        body.Append(table);
    }

    /// <summary>
    /// N2 with the invariant culture gives comma grouping, a dot and two decimals, whatever the
    /// machine's culture is.
    /// </summary>
    private static string Money(decimal value) => value.ToString("N2", CultureInfo.InvariantCulture);

    /// <summary>
    /// Shaded rows get a grey fill and bold text, while other rows pass a null fill.
    /// </summary>
    private static TableRow Row(bool shaded, params string[] texts) =>
        new(texts.Select(text => new TableCell(
            new TableCellProperties(ShadingFactory.CreateClear(fill: shaded ? "D9D9D9" : null),
                TableCellAlignmentFactory.CreateVerticalCenter()),
            ParagraphFactory.Create(RunFactory.Create(text, nullUnderscores: false, bold: shaded)))));
}
