/*
 * Map item carrying raw image bytes, null until set.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapImage : NetworkMapItem
{
    public byte[] Image { get; set; }
}
