namespace TaldaLia.Bradefen.WebServices.Entities.Administration
{
    /// <summary>
    /// Kinds of app right log kind; the members are the ones the callers name.
    /// </summary>
    public enum AppRightLogKind
    {
    }
}
