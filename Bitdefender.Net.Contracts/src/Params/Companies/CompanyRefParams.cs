using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Params.Companies;

/// <summary>
/// Params of calls that name one company by its id, such as deleting it.
/// </summary>
public class CompanyRefParams : IRequestParams
{
    [JsonProperty("companyId")]
    public string? CompanyId { get; set; }
}
