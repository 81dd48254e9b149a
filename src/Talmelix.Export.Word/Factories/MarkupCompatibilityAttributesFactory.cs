using DocumentFormat.OpenXml;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="MarkupCompatibilityAttributes"/>.
/// </summary>
public static class MarkupCompatibilityAttributesFactory
{
    /// <summary>
    /// Vytvoří <see cref="MarkupCompatibilityAttributes"/>.
    /// </summary>
    /// <param name="ignorable">
    /// Kompatibilní namespacy záhlaví.<br/>
    /// Defaultní hodnota: "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14".
    /// </param>
    /// <returns><see cref="MarkupCompatibilityAttributes"/>.</returns>
    public static MarkupCompatibilityAttributes Create(string ignorable =
        "w14 w15 w16se w16cid w16 w16cex w16sdtdh wp14") => new()
        {
            Ignorable = ignorable
        };
}
