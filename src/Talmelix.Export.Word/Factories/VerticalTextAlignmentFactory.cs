using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="VerticalTextAlignment"/>.
/// </summary>
public static class VerticalTextAlignmentFactory
{
    /// <summary>
    /// Vytvoří <see cref="VerticalTextAlignment"/> pro zvýšený text.
    /// </summary>
    /// <returns><see cref="VerticalTextAlignment"/>.</returns>
    public static VerticalTextAlignment CreateSuperScript() => new()
    {
        Val = VerticalPositionValues.Superscript
    };

    /// <summary>
    /// Vytvoří <see cref="VerticalTextAlignment"/> pro snížený text.
    /// </summary>
    /// <returns><see cref="VerticalTextAlignment"/>.</returns>
    public static VerticalTextAlignment CreateSubScript() => new()
    {
        Val = VerticalPositionValues.Subscript
    };
}
