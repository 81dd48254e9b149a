using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Text"/>.
/// </summary>
public static class TextFactory
{
    /// <summary>
    /// Vytvoří <see cref="Text"/>, který zachovává mezery.
    /// </summary>
    /// <param name="text">Text.</param>
    /// <returns><see cref="Text"/>.</returns>
    public static Text CreatePreserveSpace(string text) => new(text)
    {
        Space = SpaceProcessingModeValues.Preserve
    };
}
