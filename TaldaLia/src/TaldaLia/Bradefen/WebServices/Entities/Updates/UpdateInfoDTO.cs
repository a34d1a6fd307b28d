/*
 * Describes one available update: a string Id, the product as both an enum and a name string, and
 * a version kept as text.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Updates
{
    [DataContract]
    public class UpdateInfoDTO
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public UpdatableProduct Product { get; set; }

        [DataMember]
        public string Version { get; set; }
    }
}
