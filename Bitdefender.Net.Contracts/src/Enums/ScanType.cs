namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Scan mode of an installation package.
/// </summary>
public enum ScanType
{
    Standard
}
