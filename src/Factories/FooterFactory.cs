/*
 * Creates an empty footer root carrying mc:Ignorable and the given namespace declarations, ready
 * for builders to fill.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class FooterFactory
{
    public static Footer Create(Dictionary<string, string> namespaces, string ignorable = "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14")
    {
        var attributes = MarkupCompatibilityAttributesFactory.Create(ignorable);
        var footer = new Footer()
        {
            MCAttributes = attributes
        };
        // Declarations follow the dictionary's enumeration order. A prefix listed in ignorable but
        // missing here leaves that mc:Ignorable value without a matching declaration.
        foreach (var current in namespaces) footer.AddNamespaceDeclaration(current.Key, current.Value);
        return footer;
    }
}
