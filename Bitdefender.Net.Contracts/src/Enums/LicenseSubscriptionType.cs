namespace Bitdefender.Net.Contracts.Enums;

/// <summary>
/// Licence subscription types as numbered by the API; valid values run from 1 to 6.
/// </summary>
public enum LicenseSubscriptionType
{
    Trial = 1,
    License = 2,
    MonthlySubscription = 3,
    MonthlyLicenseTrial = 4,
    MonthlySubscriptionTrial = 5,
    FractionalSubscription = 6
}
