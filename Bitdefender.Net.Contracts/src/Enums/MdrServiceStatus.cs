namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// MDR service status, read by its numeric value as the API sends it.
/// </summary>
public enum MdrServiceStatus
{
}
