namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of g data component type; the members are the ones the callers name.
    /// </summary>
    public enum GDataComponentType
    {
    }
}
