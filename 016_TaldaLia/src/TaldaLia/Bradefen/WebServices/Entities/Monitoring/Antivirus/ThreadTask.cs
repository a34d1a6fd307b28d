namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of thread task; the members are the ones the callers name.
    /// </summary>
    public enum ThreadTask
    {
    }
}
