/*
 * Lists the rules that company creation params can fail as bit flags, so one value can report
 * several failures at once; each member after None owns a single bit, from 1 << 0 up to 1 << 23.
 */
using System;

namespace Bitdefender.Net.Contracts.Params.Companies;

/// <summary>
/// Validation errors of CreateCompanyParams; one bit per rule, combined in CreateCompanyValidationResult.
/// </summary>
[Flags]
public enum CreateCompanyParamsVFlags
{
    /// <summary>
    /// None is zero, so a value equal to None means no rule failed; test one rule with HasFlag or a
    /// bitwise AND against its member.
    /// </summary>
    None = 0,
    CompanyNameRequired = 1 << 0,
    AccountEmailRequired = 1 << 1,
    AccountFullNameRequired = 1 << 2,
    ContactPersonEmailRequired = 1 << 3,
    InvalidSkip2FAPeriod = 1 << 4,
    InvalidLicenseType = 1 << 5,
    LicenseKeyRequired = 1 << 6,
    InvalidImDataRetention = 1 << 7,
    ImDataRetentionTrialRestriction = 1 << 8,
    InvalidAssignedProductType = 1 << 9,
    AssignedProductTypeNotInAdditional = 1 << 10,
    InvalidProtectionModel = 1 << 11,
    ProtectionModelRestriction = 1 << 12,
    RemoteScanningRequiresALaCarte = 1 << 13,
    ContainerProtectionRequiresALaCarte = 1 << 14,
    XdrRequiresEdr = 1 << 15,
    InvalidMdrServiceType = 1 << 16,
    MdrServiceCustomerOnly = 1 << 17,
    ServicesRequireMonthlySubscription = 1 << 18,
    MutuallyExclusiveRemoteScanning = 1 << 19,
    MutuallyExclusiveHyperDetect = 1 << 20,
    MutuallyExclusiveSandboxAnalyzer = 1 << 21,
    MutuallyExclusiveEventCorrelator = 1 << 22,
    /// <summary>
    /// Bit 23 is the highest in use, so every combination fits in an int; for example
    /// CompanyNameRequired | InvalidLicenseType is 1 + 32 = 33.
    /// </summary>
    MutuallyExclusiveContainerProtection = 1 << 23
}
