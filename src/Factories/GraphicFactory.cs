/*
 * Builds a DrawingML Graphic element and appends the given children in array order. A null
 * children array makes Array.ForEach throw ArgumentNullException.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

public static class GraphicFactory
{
    private static readonly IEnumerable<KeyValuePair<string, string>> _namespaces =
    [
        new ("xmlns:a", "http://schemas.openxmlformats.org/drawingml/2006/main")
    ];

    public static Graphic Create(OpenXmlElement[] children)
    {
        var element = new Graphic();
        foreach (var ns in _namespaces)
        {
            element.NamespaceDeclarations.Append(ns);
        }
        Array.ForEach(children, x => element.Append(x));
        return element;
    }
}
