/*
 * Names a customer and an optional branch for fetching the current receipt provision.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests;

[DataContract]
public class GetCurrentReceiptProvisionForReceiptRequest
{
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public int? BranchI3D { get; set; }
}
