/*
 * Holds one integer for endpoint monthly usage; an absent key reads as 0.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class MinimumUsage
{
    [JsonProperty("endpointMonthlyUsage")]
    public int EndpointMonthlyUsage { get; set; }
}
