/*
 * Data contract pairing one category, by CategoryI3D, with its ExternalApplicationDTO list; the
 * element type is named through global:: and its full namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;

[DataContract(Name = nameof(SavePasswordManagerExternalApplicationsRequest))]
public class SavePasswordManagerExternalApplicationsRequest
{
    [DataMember]
    public int CategoryI3D { get; set; }
    [DataMember]
    public IList<global::TaldaLia.Bradefen.WebServices.Entities.PasswordManager.ExternalApplicationDTO> ExternalApplications { get; set; }
}
