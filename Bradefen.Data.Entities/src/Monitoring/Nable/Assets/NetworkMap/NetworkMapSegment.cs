/*
 * Map item for a subnet: address and mask strings, a CIDR prefix length int, color and shape name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapSegment : NetworkMapItem
{
    public string Color { get; set; }
    public string SubnetAddress { get; set; }
    public string SubnetMask { get; set; }
    public int Cidr { get; set; }
    public string ShapeVectorName { get; set; }
}
