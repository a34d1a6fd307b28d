/*
 * Link row assigning one switch port key to one asset key of a given object kind.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementSwitchPortToAssetAssignment : BaseEntity
{
    public virtual int PortI3D { get; set; }
    public virtual int AssetI3D { get; set; }
    public virtual BradefenObjectKindNumeric AssetType { get; set; }
}
