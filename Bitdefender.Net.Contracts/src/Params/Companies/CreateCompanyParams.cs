using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.Models.Companies;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Params.Companies;

/// <summary>
/// Params of the company creation; checked by ParamsValidator before they are sent. Optional
/// members are left out of the request when null.
/// </summary>
public class CreateCompanyParams : IRequestParams
{
    [JsonProperty("type")]
    public BitdefenderCompanyType Type { get; set; }
    [JsonProperty("name")]
    public string? Name { get; set; }
    [JsonProperty("canBeManagedByAbove", NullValueHandling = NullValueHandling.Ignore)]
    public bool? CanBeManagedByAbove { get; set; }
    [JsonProperty("accountEmail", NullValueHandling = NullValueHandling.Ignore)]
    public string? AccountEmail { get; set; }
    [JsonProperty("accountFullName", NullValueHandling = NullValueHandling.Ignore)]
    public string? AccountFullName { get; set; }
    [JsonProperty("contactPerson", NullValueHandling = NullValueHandling.Ignore)]
    public ContactPersonDetails? ContactPerson { get; set; }
    [JsonProperty("licenseSubscription", NullValueHandling = NullValueHandling.Ignore)]
    public LicenseSubscription? LicenseSubscription { get; set; }
}
