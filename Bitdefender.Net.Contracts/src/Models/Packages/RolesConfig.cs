namespace Bitdefender.Net.Contracts.Models.Packages;

/// <summary>
/// Roles of an installation package.
/// </summary>
public class RolesConfig
{
}
