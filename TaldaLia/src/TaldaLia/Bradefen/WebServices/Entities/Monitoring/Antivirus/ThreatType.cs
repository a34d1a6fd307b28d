namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of threat type; the members are the ones the callers name.
    /// </summary>
    public enum ThreatType
    {
    }
}
