/*
 * Builds a DrawingML picture element by creating an empty Picture, walking a shared static list of
 * namespace pairs, and then appending the caller's child elements in array order.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Pictures;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Picture"/>.
/// </summary>
public static class PictureFactory
{
    /// <summary>
    /// The list is static and read-only, so every call reads the same single prefix and URI pair.
    /// </summary>
    private static readonly IEnumerable<KeyValuePair<string, string>> _namespaces =
    [
        KeyValuePair.Create
        (
            "xmlns:pic",
            "http://schemas.openxmlformats.org/drawingml/2006/picture"
        )
    ];

    /// <summary>
    /// Vytvoří <see cref="Picture"/>.
    /// </summary>
    /// <param name="children">Seznam potomků <see cref="OpenXmlElement"/>.</param>
    /// <returns><see cref="Picture"/>.</returns>
    public static Picture Create(OpenXmlElement[] children)
    {
        Picture element = new();

        foreach (KeyValuePair<string, string> namespacePair in _namespaces)
            element.NamespaceDeclarations.Append(namespacePair);

        // Children keep their array order, and a null array makes Array.ForEach throw.
        Array.ForEach(children, x => element.Append(x));

        return element;
    }
}
