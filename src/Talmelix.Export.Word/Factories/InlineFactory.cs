using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using System;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Inline"/>.
/// </summary>
public static class InlineFactory
{
    /// <summary>
    /// Vytvoří <see cref="Inline"/>.
    /// </summary>
    /// <param name="distanceFromBottom">Vzdálenost zdola.</param>
    /// <param name="distanceFromTop">Vzdálenost shora.</param>
    /// <param name="distanceFromLeft">Vzdálenost zleva.</param>
    /// <param name="distanceFromRight">Vzdálenost zprava.</param>
    /// <param name="children"><see cref="OpenXmlElement"/>.</param>
    /// <returns><see cref="Inline"/>.</returns>
    public static Inline Create(uint distanceFromBottom = 0, uint distanceFromTop = 0, uint distanceFromLeft = 0,
        uint distanceFromRight = 0, OpenXmlElement[]? children = null)
    {
        // All four distances default to 0, which is how CreateZeroDistance gets an inline with no
        // gap to the surrounding text on any side.
        Inline element = new()
        {
            DistanceFromBottom = distanceFromBottom,
            DistanceFromLeft = distanceFromLeft,
            DistanceFromRight = distanceFromRight,
            DistanceFromTop = distanceFromTop
        };

        // Children are appended in array order, so callers must pass them in the schema order of
        // the inline element. A null array is skipped and leaves the Inline without children.
        if (children is not null)
            Array.ForEach(children, x => element.Append(x));

        return element;
    }

    /// <summary>
    /// Vytvoří <see cref="Inline"/>.
    /// </summary>
    /// <param name="children">Seznam <see cref="OpenXmlElement"/>ů.</param>
    /// <returns><see cref="Inline"/>.</returns>
    public static Inline CreateZeroDistance(OpenXmlElement[]? children = null) =>
        Create(children: children);
}
