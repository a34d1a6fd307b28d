namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// How an installation package is deployed.
/// </summary>
public enum DeploymentType
{
    Both
}
