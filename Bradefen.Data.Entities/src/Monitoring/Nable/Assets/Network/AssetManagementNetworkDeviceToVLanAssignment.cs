/*
 * Link row pairing one network device key with one VLAN key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementNetworkDeviceToVLanAssignment : BaseEntity
{
    public virtual int NetworkDeviceI3D { get; set; }
    public virtual int VLanI3D { get; set; }
}
