/*
 * Member assigned to a local group, linked by LocalGroupI3D, with assignee type, domain, name and
 * SID.
 */
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementLocalGroupAssigned : BaseEntity
{
    public virtual int LocalGroupI3D { get; set; }

    public virtual LocalGroupAssigneType Type { get; set; }

    public virtual string Domain { get; set; }
    public virtual string Name { get; set; }
    public virtual string Sid { get; set; }
}
