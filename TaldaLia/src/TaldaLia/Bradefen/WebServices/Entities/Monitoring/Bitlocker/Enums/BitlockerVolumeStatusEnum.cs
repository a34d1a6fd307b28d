namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums
{
    /// <summary>
    /// Kinds of bitlocker volume status enum; the members are the ones the callers name.
    /// </summary>
    public enum BitlockerVolumeStatusEnum
    {
    }
}
