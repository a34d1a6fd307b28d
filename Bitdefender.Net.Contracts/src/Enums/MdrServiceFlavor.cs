namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// MDR service flavor, read by its numeric value as the API sends it.
/// </summary>
public enum MdrServiceFlavor
{
}
