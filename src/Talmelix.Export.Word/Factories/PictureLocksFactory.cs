using DocumentFormat.OpenXml.Drawing;

namespace Talmelix.Export.Word.Factories;

/// <summary>
/// Frabrika, provádějící úkol <see cref="PictureLocks"/>.
/// </summary>
public static class PictureLocksFactory
{
    /// <summary>
    /// Vytvoří <see cref="PictureLocks"/>.
    /// </summary>
    /// <param name="noChangeAspect">Pokud je
    /// <see langword="true"/>, tak proporce nelze měnit.<br/>
    /// Pokud je <see langword="false"/>, tak proporce lze měnit.
    /// </param>
    /// <returns><see cref="PictureLocks"/>.</returns>
    public static PictureLocks Create(bool noChangeAspect) => new()
    {
        NoChangeAspect = noChangeAspect
    };
}
