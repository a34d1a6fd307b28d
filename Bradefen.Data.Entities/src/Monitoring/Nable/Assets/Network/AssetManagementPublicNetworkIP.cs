/*
 * One IP address string with a comment, belonging to a public network by key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementPublicNetworkIP : BaseEntity
{
    public virtual int PublicNetworkI3D { get; set; }
    public virtual string IPAddress { get; set; }
    public virtual string Comment { get; set; }
}
