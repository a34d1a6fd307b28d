/*
 * Carries only the picture bytes of an address contact, kept apart from the contact's other data.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class AddressContactPictureDTO : BaseDTO
    {
        [DataMember]
        public byte[] Picture { get; set; }
    }

}
