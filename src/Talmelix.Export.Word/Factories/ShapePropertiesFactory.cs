using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Pictures;
using System;
using ShapeProperties = DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="ShapeProperties"/>.
/// </summary>
public static class ShapePropertiesFactory
{
    /// <summary>
    /// Vytvoří <see cref="ShapeProperties"/>.
    /// </summary>
    /// <param name="blackWhiteMode">Mód černobílého odstínu.</param>
    /// <param name="children">Seznam potomků <see cref="OpenXmlElement"/>.</param>
    /// <returns><see cref="ShapeProperties"/>.</returns>
    public static ShapeProperties Create(BlackWhiteModeValues blackWhiteMode, OpenXmlElement[] children)
    {
        // The black-and-white mode becomes an attribute of spPr and does not affect the child
        // order.
        ShapeProperties element = new() { BlackWhiteMode = blackWhiteMode };

        // Children are appended as given, so callers must follow spPr schema order, with the
        // transform before the geometry. A null array throws ArgumentNullException.
        Array.ForEach(children, x => element.Append(x));

        return element;
    }

    /// <summary>
    /// Vytvoří <see cref="ShapeProperties"/>.
    /// </summary>
    /// <param name="children">Seznam potomků <see cref="OpenXmlElement"/>.</param>
    /// <returns><see cref="ShapeProperties"/>.</returns>
    public static ShapeProperties CreateAuto(OpenXmlElement[] children) =>
        Create(BlackWhiteModeValues.Auto, children);
}
