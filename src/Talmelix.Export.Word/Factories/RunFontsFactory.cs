using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="RunFonts"/>.
/// </summary>
public static class RunFontsFactory
{
    /// <summary>
    /// Vytvoří <see cref="RunFonts"/>.
    /// </summary>
    /// <param name="family">Rodina fontů.</param>
    /// <returns><see cref="RunFonts"/>.</returns>
    public static RunFonts CreateWithFontFamily(string family) => new()
    {
        Ascii = family,
        EastAsia = family,
        HighAnsi = family,
        ComplexScript = family
    };
}
