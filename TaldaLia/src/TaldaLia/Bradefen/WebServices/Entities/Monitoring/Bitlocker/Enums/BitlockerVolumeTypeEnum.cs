namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums
{
    /// <summary>
    /// Kinds of bitlocker volume type enum; the members are the ones the callers name.
    /// </summary>
    public enum BitlockerVolumeTypeEnum
    {
    }
}
