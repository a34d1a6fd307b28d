/*
 * Map item drawn as a custom shape, adding a color string and a shape vector name, both empty by
 * default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapCustomDTO : NetworkMapItemDTO
    {
        [DataMember]
        public string Color { get; set; } = "";

        [DataMember]
        public string ShapeVectorName { get; set; } = "";
    }
}
