/*
 * Carries one address as a data contract: postal fields, the keys of the customer or supplier it
 * belongs to, a nested default contact and country, and two print flags. Only properties marked
 * [DataMember] are serialized, and the nested contracts are written inline with the address.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.MasterData;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class AddressDTO : BaseDTO
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public bool Default { get; set; }

        /// <summary>
        /// CustomerI3D and SupplierI3D are both nullable, so an address can carry either key, both
        /// or neither, and null stays distinct from 0 on the wire.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? SupplierI3D { get; set; }

        /// <summary>
        /// Nothing in this class ties HasPostOfficeBox to the PostOfficeBox text, so the flag and
        /// the text can disagree.
        /// </summary>
        [DataMember]
        public bool HasPostOfficeBox { get; set; }

        [DataMember]
        public string PostOfficeBox { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// DefaultContact is serialized inline. ContactCount is a separate number sent beside it
        /// and is not counted from it here.
        /// </summary>
        [DataMember]
        public AddressContactDTO DefaultContact { get; set; }

        [DataMember]
        public int ContactCount { get; set; }

        [DataMember]
        public string AdressType { get; set; }

        [DataMember]
        public CountryDTO Country { get; set; }

        [DataMember]
        public CountryDTO Currency { get; set; }

        [DataMember]
        public bool PrintType { get; set; }

        [DataMember]
        public bool PrintContactPerson { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
