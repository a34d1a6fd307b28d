namespace CylaTia.Shared.Enums.Customer;

/// <summary>
/// Severity of a security score deduction.
/// </summary>
public enum ScoreDeductionSeverity
{
}
