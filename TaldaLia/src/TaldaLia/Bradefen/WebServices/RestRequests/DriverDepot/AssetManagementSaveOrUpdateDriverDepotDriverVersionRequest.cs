/*
 * Data contract carrying one driver depot driver version DTO with two I3D lists, its assigned
 * operating systems and its assigned models, so the version and its assignments are sent together.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.DriverDepot;

[DataContract(Name = nameof(AssetManagementSaveOrUpdateDriverDepotDriverVersionRequest))]
public class AssetManagementSaveOrUpdateDriverDepotDriverVersionRequest
{
    [DataMember]
    public AssetManagementDriverDepotDriverVersionDTO DepotDriverVersionDTO { get; set; }
    [DataMember]
    public IList<int> AssignedOperatingSystemI3Ds { get; set; }
    [DataMember]
    public IList<int> AssingedModelI3Ds { get; set; }
}
