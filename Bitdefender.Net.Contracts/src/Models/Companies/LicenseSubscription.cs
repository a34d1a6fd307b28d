/*
 * Newtonsoft.Json model of a company's license subscription. Only Type, which is non-nullable, has
 * no NullValueHandling.Ignore. Every other property is nullable and ignored when null, so leaving
 * one null drops its key from outgoing JSON instead of sending null. Further settings sit in the
 * nested MinimumUsage, OwnUseInfo, ResellInfo and LicensedServices objects.
 */
using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class LicenseSubscription
{
    /// <summary>
    /// Always written: an unset Type holds the enum's zero value and is still serialized.
    /// </summary>
    [JsonProperty("type")]
    public LicenseSubscriptionType Type { get; set; }
    [JsonProperty("licenseKey", NullValueHandling = NullValueHandling.Ignore)]
    public string? LicenseKey { get; set; }
    /// <summary>
    /// Null drops the key, while 0 is sent as an explicit 0.
    /// </summary>
    [JsonProperty("reservedSlots", NullValueHandling = NullValueHandling.Ignore)]
    public int? ReservedSlots { get; set; }
    /// <summary>
    /// Kept as a raw string; no date parsing happens here.
    /// </summary>
    [JsonProperty("endSubscription", NullValueHandling = NullValueHandling.Ignore)]
    public string? EndSubscription { get; set; }
    [JsonProperty("autoRenewPeriod", NullValueHandling = NullValueHandling.Ignore)]
    public int? AutoRenewPeriod { get; set; }
    [JsonProperty("manageExchange", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageExchange { get; set; }
    [JsonProperty("minimumUsage", NullValueHandling = NullValueHandling.Ignore)]
    public MinimumUsage? MinimumUsage { get; set; }
    /// <summary>
    /// Values come from AssignedProductType, whose members are 0 and 3. AdditionalProductTypes
    /// holds further values as an array.
    /// </summary>
    [JsonProperty("assignedProductType", NullValueHandling = NullValueHandling.Ignore)]
    public AssignedProductType? AssignedProductType { get; set; }
    /// <summary>
    /// Null omits the key, but an empty array is still written as [].
    /// </summary>
    [JsonProperty("additionalProductTypes", NullValueHandling = NullValueHandling.Ignore)]
    public AssignedProductType[]? AdditionalProductTypes { get; set; }
    /// <summary>
    /// Pairs with AdditionalProtectionModels in the same single-plus-array pattern as the product
    /// types.
    /// </summary>
    [JsonProperty("assignedProtectionModel", NullValueHandling = NullValueHandling.Ignore)]
    public ProtectionModels? AssignedProtectionModel { get; set; }
    [JsonProperty("additionalProtectionModels", NullValueHandling = NullValueHandling.Ignore)]
    public ProtectionModels[]? AdditionalProtectionModels { get; set; }
    [JsonProperty("manageIntegrityMonitoring", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageIntegrityMonitoring { get; set; }
    [JsonProperty("imDataRetention", NullValueHandling = NullValueHandling.Ignore)]
    public ImDataRetentionType? ImDataRetention { get; set; }
    [JsonProperty("manageEncryption", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageEncryption { get; set; }
    /// <summary>
    /// The same five manage flags from here to ManageContainerProtection also appear in OwnUseInfo,
    /// and with a Resell suffix in ResellInfo. Each object holds its own value.
    /// </summary>
    [JsonProperty("manageRemoteEnginesScanning", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageRemoteEnginesScanning { get; set; }
    [JsonProperty("manageHyperDetect", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageHyperDetect { get; set; }
    [JsonProperty("manageSandboxAnalyzer", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageSandboxAnalyzer { get; set; }
    [JsonProperty("managePatchManagement", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManagePatchManagement { get; set; }
    [JsonProperty("manageEventCorrelator", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageEventCorrelator { get; set; }
    [JsonProperty("manageEmailSecurity", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageEmailSecurity { get; set; }
    [JsonProperty("manageMobileSecurity", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageMobileSecurity { get; set; }
    [JsonProperty("manageContainerProtection", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageContainerProtection { get; set; }
    /// <summary>
    /// OwnUse, Resell and LicensedServices are nested objects, each dropped from JSON when null.
    /// </summary>
    [JsonProperty("ownUse", NullValueHandling = NullValueHandling.Ignore)]
    public OwnUseInfo? OwnUse { get; set; }
    [JsonProperty("resell", NullValueHandling = NullValueHandling.Ignore)]
    public ResellInfo? Resell { get; set; }
    [JsonProperty("licensedServices", NullValueHandling = NullValueHandling.Ignore)]
    public LicensedServices? LicensedServices { get; set; }
}
