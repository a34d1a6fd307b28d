/*
 * Phone number split into a country code and a subscriber number, both kept as strings.
 */
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Accounts;

public class PhoneNumber
{
    [JsonProperty("countryCode")]
    public string? CountryCode { get; set; }
    
    [JsonProperty("subscriberNumber")]
    public string? SubscriberNumber { get; set; }
}
