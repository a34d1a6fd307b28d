namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Advanced protection model assigned with a licence subscription.
/// </summary>
public enum ProtectionModels
{
    None,
    HyperDetect,
    SandboxAnalyzer,
    Both
}
