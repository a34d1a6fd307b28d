namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// MDR service for own use: 0 (Disabled) or 1 (Foundations).
/// </summary>
public enum MdrServiceOwnUse
{
    Disabled = 0,
    Foundations = 1
}
