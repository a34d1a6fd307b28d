/*
 * Own-use feature flags, each a nullable bool omitted from JSON when null, so only flags that were
 * set are serialized and false is kept distinct from unset.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class OwnUseInfo
{
    /// <summary>
    /// There are four separate XDR flags here, while ResellInfo has a single ManageXDRResell.
    /// </summary>
    [JsonProperty("manageXDRIdentityProviders", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageXDRIdentityProviders { get; set; }
    [JsonProperty("manageXDRProductivityApps", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageXDRProductivityApps { get; set; }
    [JsonProperty("manageXDRNetwork", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageXDRNetwork { get; set; }
    [JsonProperty("manageXDRCloudWorkloads", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageXDRCloudWorkloads { get; set; }
    /// <summary>
    /// This flag and the four after it share names with flags on LicenseSubscription and with
    /// Resell-suffixed flags on ResellInfo. They are separate values that no code here keeps in
    /// sync.
    /// </summary>
    [JsonProperty("manageRemoteEnginesScanning", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageRemoteEnginesScanning { get; set; }
    [JsonProperty("manageContainerProtection", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageContainerProtection { get; set; }
    [JsonProperty("manageEventCorrelator", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageEventCorrelator { get; set; }
    [JsonProperty("manageSandboxAnalyzer", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageSandboxAnalyzer { get; set; }
    [JsonProperty("manageHyperDetect", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageHyperDetect { get; set; }
}
