/*
 * Builds the drawing's DocProperties element from a numeric id and a display name.
 */
using DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace Talmelix.Export.Word.Factories;

public static class DocPropertiesFactory
{
    public static DocProperties Create(
        uint id,
        string name)
    {
        var element = new DocProperties()
        {
            Id = id,
            Name = name
        };
        return element;
    }
}
