namespace CylaTia.Shared.Enums.Authentication;

/// <summary>
/// Connection state of a device's client token.
/// </summary>
public enum ClientTokenConnectionState
{
}
