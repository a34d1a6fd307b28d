namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of antivirus status; the members are the ones the callers name.
    /// </summary>
    public enum AntivirusStatus
    {
    }
}
