using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Paragraph"/>.
/// </summary>
public static class ParagraphFactory
{
    /// <summary>
    /// Vytvoří <see cref="Paragraph"/>.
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
    /// <param name="children">Seznam <see cref="OpenXmlElement"/>.</param>
    /// <param name="stops">Seznam <see cref="TabStop"/>.</param>
    /// <returns><see cref="Paragraph"/>.</returns>
    public static Paragraph Create(string spacingAfter = "40", string spacingBefore = "0",
        bool justificationCenter = false, bool applySpacingAfter = true, bool applySpacingBefore = true,
        bool bold = false, bool boldScripts = false, bool italic = false, bool italicScripts = false,
        int? numberingLevel = null, OpenXmlElement[]? children = null, TabStop[]? stops = null) =>
        Create(ParagraphPropertiesFactory.Create(spacingAfter, spacingBefore, justificationCenter, applySpacingAfter,
            applySpacingBefore, bold, boldScripts, italic, italicScripts, numberingLevel, stops), children);

    /// <summary>
    /// Vytvoří <see cref="Paragraph"/>.
    /// </summary>
    /// <param name="props"><see cref="ParagraphProperties"/>.</param>
    /// <param name="children">Seznam <see cref="OpenXmlElement"/>.</param>
    /// <returns><see cref="Paragraph"/>.</returns>
    public static Paragraph Create(ParagraphProperties props, OpenXmlElement[]? children = null)
    {
        // Through the option-based overloads, props ends up empty only when both spacing flags are
        // false and every other option is off. With the defaults it always holds spacing after
        // "40" and before "0".
        Paragraph paragraph = new();

        // Empty properties are left out, so no empty pPr element is written. Appending the
        // properties gives them a parent, so one ParagraphProperties instance must not be shared
        // between paragraphs.
        if (props.ChildElements.Count > 0)
            paragraph.Append(props);

        // Null and empty arrays both give a paragraph with no content. Properties are appended
        // before the children, so pPr stays the first child, as the schema requires.
        if (children is not null && children.Length != 0)
            paragraph.Append(children);

        return paragraph;
    }

    /// <summary>
    /// Vytvoří <see cref="Paragraph"/>.
    /// </summary>
    /// <param name="child"><see cref="OpenXmlElement"/>.</param>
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
    /// <returns><see cref="Paragraph"/>.</returns>
    public static Paragraph Create(OpenXmlElement child, string spacingAfter = "40", string spacingBefore = "0",
        bool justificationCenter = false, bool applySpacingAfter = true, bool applySpacingBefore = true,
        bool bold = false, bool boldScripts = false, bool italic = false, bool italicScripts = false,
        int? numberingLevel = null) =>
        Create(spacingAfter, spacingBefore, justificationCenter, applySpacingAfter, applySpacingBefore, bold,
            boldScripts, italic, italicScripts, numberingLevel, [child]);
}
