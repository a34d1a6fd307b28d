using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Packages;

/// <summary>
/// Scan mode of an installation package.
/// </summary>
public class ScanModeConfig
{
    [JsonProperty("type")]
    public ScanType Type { get; set; }
}
