using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="SpacingBetweenLines"/>.
/// </summary>
public static class SpacingBetweenLinesFactory
{
    /// <summary>
    /// Vytvoří <see cref="SpacingBetweenLines"/>.
    /// </summary>
    /// <param name="after">Mezera po odstavci.</param>
    /// <returns><see cref="SpacingBetweenLines"/>.</returns>
    public static SpacingBetweenLines Create(double after = 40) =>
        Create(after.ToString());

    /// <summary>
    /// Vytvoří <see cref="SpacingBetweenLines"/>.
    /// </summary>
    /// <param name="after">Mezera po odstavci.</param>
    /// <returns><see cref="SpacingBetweenLines"/>.</returns>
    public static SpacingBetweenLines Create(string after = "40") => new()
    {
        After = after
    };
}
