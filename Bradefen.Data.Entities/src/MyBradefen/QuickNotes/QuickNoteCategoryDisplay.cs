namespace Bradefen.Data.Entities.MyBradefen.QuickNotes;

/// <summary>
/// Entität für die Kurznotizanzeigekategorie
/// </summary>
public class QuickNoteCategoryDisplay
{
    /// <summary>
    /// Pairs a category with its display caption. Both values are fixed after construction.
    /// </summary>
    public QuickNoteCategoryDisplay(QuickNoteCategory key, string caption)
    {
        Key = key;
        Caption = caption;
    }

    /// <summary>
    /// Der Schlüssel
    /// </summary>
    public QuickNoteCategory Key { get; private set; }

    /// <summary>
    /// Die Überschrift
    /// </summary>
    public string Caption { get; private set; }
}
