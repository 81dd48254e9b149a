using DocumentFormat.OpenXml.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="Run"/>.
/// </summary>
public static class RunFactory
{
    /// <summary>
    /// Vytvoří <see cref="Run"/>.
    /// </summary>
    /// <param name="text">Text.</param>
    /// <param name="tab">Tabulátor?</param>
    /// <param name="underscoreCount">Počet podtržítek.</param>
    /// <param name="nullUnderscores">Null-podtržítka?</param>
    /// <param name="size">Velikost textu.</param>
    /// <param name="font">Font textu.</param>
    /// <param name="underline">Je text podtržen?</param>
    /// <param name="bold">Je text tučný?</param>
    /// <param name="boldScripts">Je text tučný (spouštění)?</param>
    /// <param name="italic">Je text kurzíva?</param>
    /// <param name="italicScripts">Je text kurzíva (spouštění)?</param>
    /// <param name="squared">Je to obdélník?</param>
    /// <param name="breakBeforeText">Je před textem odřádkování?</param>
    /// <param name="breakAfterText">Je po textu odřádkování?</param>
    /// <param name="superScript">Je to zvýšený text?</param>
    /// <param name="subScript">Je to snížený text?</param>
    /// <param name="fieldCode">Je to políčko?</param>
    /// <param name="fieldCharValue">Hodnota <see cref="FieldCharValues"/>.</param>
    /// <returns><see cref="Run"/>.</returns>
    public static Run Create
    (
        string? text = null,
        bool tab = false,
        int underscoreCount = 8,
        bool nullUnderscores = true,
        string size = "20",
        string font = "Times New Roman",
        bool underline = false,
        bool bold = false,
        bool boldScripts = false,
        bool italic = false,
        bool italicScripts = false,
        bool squared = false,
        bool breakBeforeText = false,
        bool breakAfterText = false,
        bool superScript = false,
        bool subScript = false,
        bool fieldCode = false,
        FieldCharValues? fieldCharValue = null
    )
    {
        // Adjust text.
        if (string.IsNullOrEmpty(text))
            text = nullUnderscores ? new('_', underscoreCount) : string.Empty;

        // Create element.
        FontSize fontSize = FontSizeFactory.Create(size);
        // The same family fills the ASCII, high-ANSI, East Asian and complex-script slots, so
        // every script range in the run uses one font.
        RunFonts fonts = RunFontsFactory.CreateWithFontFamily(font);
        // Size is in half-points, so the default "20" gives 10 pt.
        RunProperties properties = new(fontSize, fonts);

        // Stylize it.
        if (squared) properties.Border = BorderFactory.Create();
        if (superScript) properties.Append(VerticalTextAlignmentFactory.CreateSuperScript());
        if (subScript) properties.Append(VerticalTextAlignmentFactory.CreateSubScript());
        if (underline) properties.Append(UnderlineFactory.CreateSingle());
        if (bold) properties.Append(new Bold());
        if (boldScripts) properties.Append(new BoldComplexScript());
        if (italic) properties.Append(new Italic());
        if (italicScripts) properties.Append(new ItalicComplexScript());

        // Content is added in a fixed sequence: optional tab, optional break, exactly one content
        // element, optional break.
        Run element = new(properties);

        // Adjust tab.
        if (tab) element.Append(new TabChar());

        // Adjust text.
        if (breakBeforeText) element.Append(BreakFactory.CreateStandart());

        // Only one content element is written. A field code takes precedence over a field char,
        // and plain text is used only when neither is set. With fieldCharValue set, the text is
        // dropped, including the underscore placeholder.
        if (fieldCode)
            element.Append(FieldCodeFactory.Create(text, DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve));

        else if (fieldCharValue is not null)
            element.Append(FieldCharFactory.Create(fieldCharValue.Value));

        else
            element.Append(TextFactory.CreatePreserveSpace(text));

        // The trailing break follows the content, so the next run starts on a new line.
        if (breakAfterText) element.Append(BreakFactory.CreateStandart());

        // With all defaults and no text, the run holds eight underscores in 10 pt Times New Roman.
        return element;
    }

    /// <summary>
    /// Vytvoří <see cref="Run"/> s tabulátorem.
    /// </summary>
    /// <returns><see cref="Run"/>.</returns>
    public static Run CreateTab() => new(new TabChar());
}
