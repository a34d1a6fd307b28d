/*
 * Data contract with customer search criteria, grouped by prefix into customer master data, six
 * adviser slots, address fields and contact fields, plus free search text and a list of customer
 * numbers. Each criterion is nullable or a reference type, so a caller sets only what it needs and
 * the rest stays null. The kind comes from the customer enum in the interfaces namespace.
 */
using Bradefen.Interfaces.Sales.Customers;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Customers
{
    [DataContract]
    public class SearchCustomerFilter
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public CustomerKindEnum? CustomerKind { get; set; }

        [DataMember]
        public string CustomerMatchcode { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerPhone { get; set; }

        [DataMember]
        public string CustomerFax { get; set; }

        [DataMember]
        public string CustomerEMail { get; set; }

        [DataMember]
        public string CustomerHomepage { get; set; }

        /// <summary>
        /// Six separate nullable adviser keys, one per slot, and each can be set on its own.
        /// </summary>
        [DataMember]
        public int? Adviser1 { get; set; }

        [DataMember]
        public int? Adviser2 { get; set; }

        [DataMember]
        public int? Adviser3 { get; set; }

        [DataMember]
        public int? Adviser4 { get; set; }

        [DataMember]
        public int? Adviser5 { get; set; }

        [DataMember]
        public int? Adviser6 { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false or unset.
        /// </summary>
        [DataMember]
        public bool? OnlyStandardAddress { get; set; }

        [DataMember]
        public string AddressDepartment { get; set; }

        [DataMember]
        public string AddressStreet { get; set; }

        [DataMember]
        public string AddressPostbox { get; set; }

        /// <summary>
        /// Nullable flag that goes with the AddressPostbox text.
        /// </summary>
        [DataMember]
        public bool? AddressPostboxActive { get; set; }

        [DataMember]
        public string AddressZip { get; set; }

        [DataMember]
        public string AddressCity { get; set; }

        [DataMember]
        public int? AddressCountry { get; set; }

        [DataMember]
        public string ContactLastname { get; set; }

        [DataMember]
        public string ContactFirstname { get; set; }

        /// <summary>
        /// Contacts carry four phone fields and two email fields, each a separate string.
        /// </summary>
        [DataMember]
        public string ContactPhone1 { get; set; }
        [DataMember]
        public string ContactPhone2 { get; set; }
        [DataMember]
        public string ContactPhone3 { get; set; }
        [DataMember]
        public string ContactPhone4 { get; set; }

        [DataMember]
        public string ContactFax { get; set; }

        [DataMember]
        public string ContactEMail1 { get; set; }
        [DataMember]
        public string ContactEMail2 { get; set; }

        [DataMember]
        public bool? HasRemoteConnections { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        /// <summary>
        /// A list of customer numbers, separate from the single CustomerI3D key.
        /// </summary>
        [DataMember]
        public IList<int> CustomerNumbers { get; set; }
    }
}
