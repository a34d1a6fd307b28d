/*
 * Serializes a web cart address as zip, city, street and an optional country id, the same four
 * parts UpdateCartInfoDTO.HasDeliveryAddress requires.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class WebCartAddressDTO : BaseDTO
    {
        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public int? CountryI3D { get; set; }
    }
}
