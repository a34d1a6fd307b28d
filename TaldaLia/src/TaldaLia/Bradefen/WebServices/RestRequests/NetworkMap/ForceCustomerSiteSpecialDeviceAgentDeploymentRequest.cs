/*
 * Data contract naming a customer and, through the nullable CustomerSiteI3D, optionally one of its
 * sites for the forced agent deployment.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;

[DataContract(Name = nameof(ForceCustomerSiteSpecialDeviceAgentDeploymentRequest))]
public class ForceCustomerSiteSpecialDeviceAgentDeploymentRequest
{
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public int? CustomerSiteI3D { get; set; }
}
