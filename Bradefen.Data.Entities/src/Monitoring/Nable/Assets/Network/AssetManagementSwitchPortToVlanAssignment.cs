/*
 * Link row pairing a switch port with a VLAN, flagged when hybrid port based.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementSwitchPortToVlanAssignment : BaseEntity
{
    public virtual int PortI3D { get; set; }
    public virtual int VLanI3D { get; set; }
    public virtual bool IsHybridPortBased { get; set; }
}
