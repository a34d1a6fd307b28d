/*
 * Holds one on/off SettingMode per protection module of an installation package, each bound to the
 * JSON key in its attribute; the class has no logic and only carries these values to and from the
 * API.
 */
using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Packages;

/// <summary>
/// Protection modules of an installation package.
/// </summary>
public class ModulesConfig
{
    /// <summary>
    /// A new instance has every module Disabled, the zero value of SettingMode, so a module left
    /// unset carries Disabled.
    /// </summary>
    [JsonProperty("advancedThreatControl")]
    public SettingMode AdvancedThreatControl { get; set; }
    [JsonProperty("firewall")]
    public SettingMode Firewall { get; set; }
    [JsonProperty("userControl")]
    public SettingMode UserControl { get; set; }
    [JsonProperty("antiphishing")]
    public SettingMode Antiphishing { get; set; }
    [JsonProperty("trafficScan")]
    public SettingMode TrafficScan { get; set; }
    [JsonProperty("advancedAntiExploit")]
    public SettingMode AdvancedAntiExploit { get; set; }
    [JsonProperty("networkAttackDefense")]
    public SettingMode NetworkAttackDefense { get; set; }
    [JsonProperty("edrSensor")]
    public SettingMode EdrSensor { get; set; }
}
