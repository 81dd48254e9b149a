/*
 * Builds an inline picture inside a builder, from image part to run, then exports and reopens the
 * document. The test checks that the blip resolves to the image part, that both extents keep the
 * given size and that the whole package passes schema validation.
 */
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using Talmelix.Export.Word.Factories;
using static Talmelix.Export.Word.Tests.TestExporter;
using Pic = DocumentFormat.OpenXml.Drawing.Pictures;
using Drawing = DocumentFormat.OpenXml.Wordprocessing.Drawing;
using Run = DocumentFormat.OpenXml.Wordprocessing.Run;

namespace Talmelix.Export.Word.Tests;

public class PictureTests
{
    [Fact]
    public void Picture_ImagePartShownInline()
    {
        // The same cx and cy feed both the inline extent and the shape transform; the later
        // assertions expect the two sizes to match.
        const long cx = 952500, cy = 476250;
        var exporter = new TestExporter().With((main, _, _, _) =>
        {
            // The image part is added to the main part, so main.GetIdOfPart gives the relationship
            // id that the blip must embed.
            var image = main.AddImagePart(ImagePartType.Png);
            // FeedData writes the bytes from the Base64 string into the PNG-typed part.
            image.FeedData(new MemoryStream(Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR4nGNgYGD4DwABBAEAwS2OUAAAAABJRU5ErkJggg==")));
            var picture = PictureFactory.Create([
                new Pic.NonVisualPictureProperties(
                    NonVisualDrawingPropertiesFactory.Create(0, "image.png"),
                    new Pic.NonVisualPictureDrawingProperties(PictureLocksFactory.Create(true))),
                new Pic.BlipFill(BlipFactory.Create(main.GetIdOfPart(image), BlipCompressionValues.Print), new Stretch(new FillRectangle())),
                ShapePropertiesFactory.CreateAuto([
                    new Transform2D(OffsetFactory.Create(0, 0), ExtentsFactory.Create(cx, cy)),
                    PresetGeometryFactory.Create(ShapeTypeValues.Rectangle)])]);
            // The inline carries extent, effect extent, doc properties with id 1, frame locks and
            // the graphic. Together they wrap the picture for placement in the text flow.
            var inline = InlineFactory.CreateZeroDistance([
                ExtentFactory.Create(cx, cy),
                EffectExtentFactory.Create(0, 0, 0, 0),
                DocPropertiesFactory.Create(1, "Picture 1"),
                new DocumentFormat.OpenXml.Drawing.Wordprocessing.NonVisualGraphicFrameDrawingProperties(GraphicFrameLocksFactory.Create(true)),
                GraphicFactory.Create([GraphicDataFactory.Create(children: [picture])])]);
            // Drawing has to sit inside a Run, and the run inside a paragraph, before it can go
            // into the body.
            main.Document!.Body!.Append(ParagraphFactory.Create(new Run(new Drawing(inline))));
        });

        using var document = Open(exporter.Export(""));

        var main = document.MainDocumentPart!;
        var blip = main.Document!.Body!.Descendants<Blip>().Single();
        // If the embed id did not match a relationship on the main part, this lookup would throw
        // instead of yielding the ImagePart.
        Assert.IsType<ImagePart>(main.GetPartById(blip.Embed!.Value!));
        var inline = main.Document.Body.Descendants<Inline>().Single();
        Assert.Equal((cx, cy), (inline.Extent!.Cx!.Value, inline.Extent.Cy!.Value));
        var extents = inline.Descendants<Extents>().Single();
        Assert.Equal((cx, cy), (extents.Cx!.Value, extents.Cy!.Value));
        Assert.Equal(ShapeTypeValues.Rectangle, inline.Descendants<PresetGeometry>().Single().Preset!.Value);
        // Validating the whole document covers the drawing markup and the relationships the test
        // created, not only the body.
        Assert.Empty(new OpenXmlValidator().Validate(document));
    }
}
