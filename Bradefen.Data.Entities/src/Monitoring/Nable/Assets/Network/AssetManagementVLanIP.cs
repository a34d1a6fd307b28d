/*
 * Pairs a private and a public IP address string within one VLAN, tied by key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementVLanIP : BaseEntity
{
    public virtual int VLanI3D { get; set; }
    public virtual string PrivateIPAddress { get; set; }
    public virtual string PublicIPAddress { get; set; }
}
