using Bitdefender.Net.Contracts.Results;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Params.Packages;

/// <summary>
/// Params of the package creation: the package data of PackageDetailsResult for one company.
/// </summary>
public class CreatePackageParams : PackageDetailsResult, IRequestParams
{
    [JsonProperty("companyId")]
    public string? CompanyId { get; set; }
}
