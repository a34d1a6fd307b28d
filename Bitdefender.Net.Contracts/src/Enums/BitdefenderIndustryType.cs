namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Industry of a company, read by its numeric value as the API sends it.
/// </summary>
public enum BitdefenderIndustryType
{
}
