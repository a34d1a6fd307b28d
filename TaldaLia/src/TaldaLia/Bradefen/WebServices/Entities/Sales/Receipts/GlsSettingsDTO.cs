/*
 * Carries account settings over the data contract: an optional active flag plus shipper ID,
 * username and password strings, all serialized as plain members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class GlsSettingsDTO
    {
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public string ShipperID { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
