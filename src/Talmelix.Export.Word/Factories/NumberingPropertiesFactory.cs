using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="NumberingProperties"/>.
/// </summary>
public sealed class NumberingPropertiesFactory
{
    /// <summary>
    /// Vytvoří <see cref="NumberingProperties"/>.
    /// </summary>
    /// <param name="level">Level.</param>
    /// <returns><see cref="NumberingProperties"/>.</returns>
    public static NumberingProperties Create(int level) => new()
    {
        NumberingLevelReference = new()
        {
            Val = level
        }
    };
}
