/*
 * Changes one address of a web receipt found by its Token. AddressKind picks which address is
 * changed, and the other members give the zip, city, street, department, country, salutation,
 * names and email.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;
    using global::Bradefen.Interfaces.Sales.Receipts;

    #endregion

    [DataContract]
    public class ChangeWebReceiptAddressRequest
    {
        [DataMember]
        public string Token { get; set; }
        
        [DataMember]
        public ReceiptAddressKind AddressKind { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public int CountryI3D { get; set; }

        /// <summary>
        /// SalutationI3D is nullable, so the salutation can be left without a value, while
        /// CountryI3D cannot.
        /// </summary>
        [DataMember]
        public int? SalutationI3D { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
