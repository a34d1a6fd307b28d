namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums
{
    /// <summary>
    /// Kinds of bitlocker key protector type enum; the members are the ones the callers name.
    /// </summary>
    public enum BitlockerKeyProtectorTypeEnum
    {
    }
}
