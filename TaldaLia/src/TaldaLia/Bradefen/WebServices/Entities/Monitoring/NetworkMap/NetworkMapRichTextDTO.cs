using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    /// <summary>
    /// Text block on the map.
    /// </summary>
    [DataContract]
    public class NetworkMapRichTextDTO : NetworkMapItemDTO
    {
        [DataMember]
        public string RichText { get; set; } = "";
    }
}
