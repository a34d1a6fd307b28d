/*
 * Map item whose content is a rich text string.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;

public class NetworkMapRichText : NetworkMapItem
{
    public string RichText { get; set; }
}
