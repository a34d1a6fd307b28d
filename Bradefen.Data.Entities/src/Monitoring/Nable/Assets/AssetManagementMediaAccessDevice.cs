/*
 * Media access device belonging to a device, identified by its UniqueID string, with its media
 * type and an emergency plan count, all marked for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMediaAccessDevice : BaseEntity
{
    [DataMember]
    public virtual string UniqueID { get; set; }

    [DataMember]
    public virtual string MediaType { get; set; }

    [DataMember]
    public virtual int DeviceI3D { get; set; }

    [DataMember]
    public virtual int EmergencyPlanCount { get; set; }
}
