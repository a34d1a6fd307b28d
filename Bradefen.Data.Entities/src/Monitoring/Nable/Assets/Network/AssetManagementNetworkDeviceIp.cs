/*
 * One IP address string attached to a network device by key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementNetworkDeviceIp : BaseEntity
{
    public virtual int NetworkDeviceI3D { get; set; }
    public virtual string IPAddress { get; set; }
}
