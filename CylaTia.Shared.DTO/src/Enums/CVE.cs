namespace CylaTia.Shared.Enums.CVE;

/// <summary>
/// Severity of a CVE.
/// </summary>
public enum CVESeverity
{
}
