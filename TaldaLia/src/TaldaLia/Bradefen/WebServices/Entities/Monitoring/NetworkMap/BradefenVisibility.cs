namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    /// <summary>
    /// Kinds of bradefen visibility; the members are the ones the callers name.
    /// </summary>
    public enum BradefenVisibility
    {
        Visible
    }
}
