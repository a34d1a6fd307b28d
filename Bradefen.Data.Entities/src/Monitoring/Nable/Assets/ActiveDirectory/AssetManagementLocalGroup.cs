/*
 * Local group found on a device, with description, domain, name, SID string and SID type.
 */
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementLocalGroup : BaseEntity
{
    public virtual int DeviceI3D { get; set; }

    public virtual string Description { get; set; }
    public virtual string Domain { get; set; }
    public virtual string Name { get; set; }
    public virtual string Sid { get; set; }
    public virtual LocalGroupSidType SidType { get; set; }
}
