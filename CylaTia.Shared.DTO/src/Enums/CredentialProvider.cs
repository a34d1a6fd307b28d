namespace CylaTia.Shared.Enums.CredentialProvider;

/// <summary>
/// Multi-factor status of a device.
/// </summary>
public enum MfaStatus
{
}
