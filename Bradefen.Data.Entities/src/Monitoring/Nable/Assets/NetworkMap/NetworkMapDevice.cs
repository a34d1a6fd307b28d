/*
 * Map item optionally linked to an asset device key, with color and shape strings.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapDevice : NetworkMapItem
{
    public int? AssetManagementDeviceI3D { get; set; }
    public string Color { get; set; }
    public string ShapeVectorName { get; set; }
}
