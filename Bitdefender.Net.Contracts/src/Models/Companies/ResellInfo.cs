/*
 * Resell-side feature flags, with keys ending in Resell. Each is a nullable bool dropped from JSON
 * when null, so an explicit false is still sent but an unset flag is not. There is one XDR flag
 * here, against four XDR flags in OwnUseInfo.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class ResellInfo
{
    [JsonProperty("manageXDRResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageXDRResell { get; set; }
    [JsonProperty("manageRemoteEnginesScanningResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageRemoteEnginesScanningResell { get; set; }
    [JsonProperty("manageContainerProtectionResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageContainerProtectionResell { get; set; }
    [JsonProperty("manageEventCorrelatorResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageEventCorrelatorResell { get; set; }
    [JsonProperty("manageSandboxAnalyzerResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageSandboxAnalyzerResell { get; set; }
    [JsonProperty("manageHyperDetectResell", NullValueHandling = NullValueHandling.Ignore)]
    public bool? ManageHyperDetectResell { get; set; }
}
