namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums
{
    /// <summary>
    /// Kinds of bitlocker policy volumes to encrypt; the members are the ones the callers name.
    /// </summary>
    public enum BitlockerPolicyVolumesToEncrypt
    {
    }
}
