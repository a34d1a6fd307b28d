/*
 * Link row assigning one VLAN IP key to one asset key of a given object kind.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementVlanIPToAssetAssignment : BaseEntity
{
    public virtual int VlanIPI3D { get; set; }
    public virtual int AssetI3D { get; set; }
    public virtual BradefenObjectKindNumeric AssetType { get; set; }
}
