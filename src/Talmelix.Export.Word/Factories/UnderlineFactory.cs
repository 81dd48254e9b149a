using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Underline"/>.
/// </summary>
public static class UnderlineFactory
{
    /// <summary>
    /// Vytvoří jednoduché <see cref="Underline"/>.
    /// </summary>
    /// <returns><see cref="Underline"/>.</returns>
    public static Underline CreateSingle() => new()
    {
        Val = UnderlineValues.Single
    };
}
