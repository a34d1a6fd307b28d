using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Packages;

/// <summary>
/// Deployment options of an installation package.
/// </summary>
public class DeploymentOptions
{
    [JsonProperty("type")]
    public DeploymentType Type { get; set; }
}
