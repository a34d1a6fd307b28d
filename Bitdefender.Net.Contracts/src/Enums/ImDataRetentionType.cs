namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Integrity monitoring data retention; the API accepts 0 to 3, where 0 is seven days.
/// </summary>
public enum ImDataRetentionType
{
    SevenDaysRetention = 0
}
