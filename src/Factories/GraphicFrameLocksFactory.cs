/*
 * Builds a GraphicFrameLocks element whose NoChangeAspect flag sets whether the frame's aspect
 * ratio is locked against resizing.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

public static class GraphicFrameLocksFactory
{
    private static readonly IEnumerable<KeyValuePair<string,string>> _namespaces =
    [
        new ("xmlns:a", "http://schemas.openxmlformats.org/drawingml/2006/main")
    ];

    public static GraphicFrameLocks Create(bool noChangeAspect)
    {
        var element = new GraphicFrameLocks()
        {
            NoChangeAspect = noChangeAspect
        };
        foreach (var ns in _namespaces)
        {
            element.NamespaceDeclarations.Append(ns);
        }
        return element;
    }
}
