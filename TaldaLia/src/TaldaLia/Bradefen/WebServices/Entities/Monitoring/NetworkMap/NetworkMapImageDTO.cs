/*
 * Map item holding raw image bytes; the array defaults to null.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapImageDTO : NetworkMapItemDTO
    {
        [DataMember]
        public byte[] Image { get; set; } = null;
    }
}
