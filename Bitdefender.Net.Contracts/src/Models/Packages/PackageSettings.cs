using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Packages;

/// <summary>
/// General settings of an installation package.
/// </summary>
public class PackageSettings
{
    [JsonProperty("removeCompetitors")]
    public SettingMode RemoveCompetitors { get; set; }
}
