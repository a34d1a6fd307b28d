/*
 * Data contract carrying an Email address and an Otc value, both as strings, for a Dalrotia
 * license lookup.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Dalrotia;

[DataContract(Name = nameof(AssetManagementIsEmailInAnyDalrotiaLicenseRequest))]
public class AssetManagementIsEmailInAnyDalrotiaLicenseRequest
{
    [DataMember]
    public string Email { get; set; }
    [DataMember]
    public string Otc { get; set; }
}
