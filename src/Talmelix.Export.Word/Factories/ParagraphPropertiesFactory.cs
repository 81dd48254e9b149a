using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="ParagraphProperties"/>.
/// </summary>
public static class ParagraphPropertiesFactory
{
    /// <summary>
    /// Vytvoří <see cref="ParagraphProperties"/>.
    /// </summary>
    /// <param name="spacingAfter">Meziřádkové mezera po odstavci.</param>
    /// <param name="spacingBefore">Meziřádkové mezera před odstavcem.</param>
    /// <param name="justificationCenter">Centrální odsazení</param>
    /// <param name="applySpacingAfter">Aplikace mezery po odstavci.</param>
    /// <param name="applySpacingBefore">Aplikace mezery před odstavcem.</param>
    /// <param name="bold">Odstavec se zobrazuje tučně?</param>
    /// <param name="boldScripts">Odstavec se zobrazuje tučně (spouštění)?</param>
    /// <param name="italic">Odstavec se zobrazuje kurzívou?</param>
    /// <param name="italicScripts">Odstavec se zobrazuje kurzívou (spouštění)?</param>
    /// <param name="numberingLevel">Level.</param>
    /// <param name="stops">List <see cref="TabStop"/>.</param>
    /// <returns><see cref="ParagraphProperties"/>.</returns>
    public static ParagraphProperties Create(string spacingAfter = "40", string spacingBefore = "0",
        bool justificationCenter = false, bool applySpacingAfter = true, bool applySpacingBefore = true,
        bool bold = false, bool boldScripts = false, bool italic = false, bool italicScripts = false,
        int? numberingLevel = null, TabStop[]? stops = null)
    {
        ParagraphProperties properties = new();

        // The spacing element exists only if at least one side applies. A side that is switched
        // off is left unset rather than written as zero.
        if (applySpacingAfter || applySpacingBefore)
        {
            SpacingBetweenLines spacing = new();

            if (applySpacingAfter) spacing.After = spacingAfter;
            if (applySpacingBefore) spacing.Before = spacingBefore;

            properties.SpacingBetweenLines = spacing;
        }

        if (numberingLevel is not null)
            properties.NumberingProperties = NumberingPropertiesFactory.Create(numberingLevel.Value);

        // These flags format only the paragraph mark, not the text runs. The element is attached
        // only when some flag is set, so the all-off case keeps props empty for ParagraphFactory.
        ParagraphMarkRunProperties mark = new();
        if (bold) mark.Append(new Bold());
        if (boldScripts) mark.Append(new BoldComplexScript());
        if (italic) mark.Append(new Italic());
        if (italicScripts) mark.Append(new ItalicComplexScript());
        if (mark.HasChildren) properties.ParagraphMarkRunProperties = mark;
        if (justificationCenter) properties.Justification = JustificationFactory.CreateCenter();

        // Tabs adopts the given stops, so they must not already belong to another element. Null or
        // empty arrays add no Tabs element.
        if (stops is not null && stops.Length != 0)
        {
            Tabs tabs = new(stops);
            properties.Tabs = tabs;
        }

        return properties;
    }
}
