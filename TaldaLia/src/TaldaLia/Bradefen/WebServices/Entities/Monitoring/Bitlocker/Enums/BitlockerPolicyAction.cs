namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums
{
    /// <summary>
    /// Kinds of bitlocker policy action; the members are the ones the callers name.
    /// </summary>
    public enum BitlockerPolicyAction
    {
    }
}
