/*
 * Map item drawn from a named shape vector with a color string.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapCustom : NetworkMapItem
{
    public string ShapeVectorName { get; set; }
    public string Color { get; set; }
}
