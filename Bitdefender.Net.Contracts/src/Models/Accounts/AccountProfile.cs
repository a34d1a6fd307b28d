/*
 * Account profile settings, each an optional string mapped to its camelCase JSON key.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Accounts;

public class AccountProfile
{
    [JsonProperty("fullName")]
    public string? FullName { get; set; }
    
    [JsonProperty("timezone")]
    public string? Timezone { get; set; }
    
    [JsonProperty("language")]
    public string? Language { get; set; }
    
    [JsonProperty("landingPage")]
    public string? LandingPage { get; set; }
}
