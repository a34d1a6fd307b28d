/*
 * Holds one shared folder of a device with its share name, path and an emergency plan count, each
 * marked [DataMember].
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementFolderForShare : BaseEntity
{
    [DataMember]
    public virtual string ShareName { get; set; }
    [DataMember]
    public virtual string Path { get; set; }
    [DataMember]
    public virtual int DeviceI3D { get; set; }
    [DataMember]
    public virtual int EmergencyPlanCount { get; set; }
}
