/*
 * Risk score breakdown: doubles for the overall value and its component factors, plus a string
 * impact label. Absent numeric keys read as 0.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class RiskScore
{
    [JsonProperty("value")]
    public double Value { get; set; }
    [JsonProperty("impact")]
    public string? Impact { get; set; }
    [JsonProperty("misconfigurations")]
    public double Misconfigurations { get; set; }
    [JsonProperty("appVulnerabilities")]
    public double AppVulnerabilities { get; set; }
    [JsonProperty("humanRisks")]
    public double HumanRisks { get; set; }
    [JsonProperty("industryModifier")]
    public double IndustryModifier { get; set; }
}
