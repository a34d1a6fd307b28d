namespace CylaTia.Shared.DTO.Authentication;

/// <summary>
/// Outcome of a login.
/// </summary>
public enum LoginResponseStatus
{
}
