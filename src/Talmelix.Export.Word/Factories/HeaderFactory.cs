using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Collections.Generic;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Header"/>.
/// </summary>
public static class HeaderFactory
{
    /// <summary>
    /// Vytvoří <see cref="Header"/>.
    /// </summary>
    /// <param name="namespaces">Namespacy záhlaví.</param>
    /// <param name="ignorable">
    /// Kompatibilní namespacy záhlaví.<br/>
    /// Defaultní hodnota: "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14".
    /// </param>
    /// <returns><see cref="Header"/>.</returns>
    public static Header Create(Dictionary<string, string> namespaces, string ignorable =
        "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14")
    {
        // Each prefix listed in ignorable should also be declared through namespaces, or readers
        // cannot resolve the ignorable list.
        MarkupCompatibilityAttributes attributes = MarkupCompatibilityAttributesFactory.Create(ignorable);
        Header header = new() { MCAttributes = attributes };

        // Each key is used as the prefix and each value as the namespace URI; an empty dictionary
        // adds no declarations.
        foreach (KeyValuePair<string, string> namespacePair in namespaces)
            header.AddNamespaceDeclaration(namespacePair.Key, namespacePair.Value);

        return header;
    }
}
