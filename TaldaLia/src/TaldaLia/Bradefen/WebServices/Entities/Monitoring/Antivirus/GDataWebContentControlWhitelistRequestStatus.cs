namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    /// <summary>
    /// Kinds of g data web content control whitelist request status; the members are the ones the callers name.
    /// </summary>
    public enum GDataWebContentControlWhitelistRequestStatus
    {
        Open
    }
}
