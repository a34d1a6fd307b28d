/*
 * Contact details for MDR matters, each with a Description attribute. Only EmailVerificationCode
 * is left out of JSON when null; a null phone, fullName or email is written as null.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Companies;

public class MdrContactInformation
{
    [JsonProperty("phone")]
    [Description("The phone number of the designated contact person.")]
    public string? Phone { get; set; }
    [JsonProperty("fullName")]
    [Description("The name of the designated contact person for MDR issues.")]
    public string? FullName { get; set; }
    [JsonProperty("email")]
    [Description("The email address of the designated contact person.")]
    public string? Email { get; set; }
    [JsonProperty("emailVerificationCode", NullValueHandling = NullValueHandling.Ignore)]
    [Description("The verification code received from the generateEmailVerificationCode method.")]
    public string? EmailVerificationCode { get; set; }
}
