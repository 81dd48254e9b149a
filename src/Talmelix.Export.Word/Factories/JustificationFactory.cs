using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Justification"/>.
/// </summary>
public static class JustificationFactory
{
    /// <summary>
    /// Vytvoří <see cref="Justification"/>.
    /// </summary>
    /// <param name="val">Hodnota odsazení.</param>
    /// <returns><see cref="Justification"/>.</returns> 
    public static Justification CreateWithValue(JustificationValues val) =>
        new()
        {
            Val = val
        };

    /// <summary>
    /// Vytvoří <see cref="Justification"/> centrální.
    /// </summary>
    /// <returns><see cref="Justification"/>.</returns>   
    public static Justification CreateCenter() =>
        CreateWithValue(JustificationValues.Center);
}
