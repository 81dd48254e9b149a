/*
 * Builds GraphicData tagged with a content URI, defaulting to the picture namespace, and appends
 * the optional child elements.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

public static class GraphicDataFactory
{
    public static GraphicData Create(
        string uri = "http://schemas.openxmlformats.org/drawingml/2006/picture",
        OpenXmlElement[]? children = null)
    {
        var element = new GraphicData()
        {
            Uri = uri
        };
        // A null children array yields GraphicData with no children instead of throwing. Non-null
        // children are appended in array order.
        if (children != null)
        {
            Array.ForEach(children, x => element.Append(x));
        } 
        return element;
    }
}
