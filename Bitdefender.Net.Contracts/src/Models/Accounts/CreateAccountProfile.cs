/*
 * Profile input in which timezone and language are omitted from JSON when null, while a null
 * fullName is still written as null.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Accounts;

public class CreateAccountProfile
{
    [JsonProperty("fullName")]
    public string? FullName { get; set; }
    
    [JsonProperty("timezone", NullValueHandling = NullValueHandling.Ignore)]
    public string? Timezone { get; set; }
    
    [JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
    public string? Language { get; set; }
}
