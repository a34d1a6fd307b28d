/*
 * Data contract linking one driver depot Typ, by TypI3D, to one driver version, by VersionI3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.DriverDepot;

[DataContract(Name = nameof(AssetManagementAssignDriverDepotTypToVersionRequest))]
public class AssetManagementAssignDriverDepotTypToVersionRequest
{
    [DataMember]
    public int TypI3D { get; set; }
    [DataMember]
    public int VersionI3D { get; set; }
}
