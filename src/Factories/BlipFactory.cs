/*
 * Wraps a DrawingML Blip creation that links an image by relationship id and sets optional
 * compression state.
 */
using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

public static class BlipFactory
{
    public static Blip Create(
        string embedId,
        BlipCompressionValues? compressionState)
    {
        var element = new Blip()
        {
            Embed = embedId,
            CompressionState = compressionState
        };
        return element;
    }
}
