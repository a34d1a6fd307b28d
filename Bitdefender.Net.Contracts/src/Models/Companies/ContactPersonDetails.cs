using System.ComponentModel;
using Bitdefender.Net.Contracts.Structures;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

/// <summary>
/// Contact person details for a company; every field is optional and left null when not supplied.
/// </summary>
public class ContactPersonDetails : IContactPersonDetails
{
    [JsonProperty("fullName")]
    [Description("The person's first and last name.")]
    public string? FullName { get; set; }

    [JsonProperty("email")]
    [Description("Their business email address.")]
    public string? Email { get; set; }

    [JsonProperty("phoneNumber")]
    [Description("Their business phone number.")]
    public string? PhoneNumber { get; set; }

    [JsonProperty("companyRole")]
    [Description("Their position in the company.")]
    public string? CompanyRole { get; set; }
}
