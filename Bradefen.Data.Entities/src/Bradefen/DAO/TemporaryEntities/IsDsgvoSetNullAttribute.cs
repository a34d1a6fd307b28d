/*
 * Attribute carrying an optional display text and a replacement text, both fixed once constructed;
 * the parameterless constructor leaves both null, and with no AttributeUsage it takes the default
 * targets.
 */
namespace Bradefen.DAO.TemporaryEntities;

public class IsDsgvoSetNullAttribute : System.Attribute
{
    public string DisplayText { get; }

    public string AlternativeTextIfSetTooNull { get; }

    public IsDsgvoSetNullAttribute()
    {
    }

    public IsDsgvoSetNullAttribute(string displayText, string alternativeTextIfSetTooNull = null)
    {
        DisplayText = displayText;
        AlternativeTextIfSetTooNull = alternativeTextIfSetTooNull;
    }
}
