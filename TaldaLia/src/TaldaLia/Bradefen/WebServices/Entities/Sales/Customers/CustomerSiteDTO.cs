/*
 * Transfers a customer site as a data contract: the owning customer, phone, fax and e-mail, postal
 * address, who created and last changed it and when, and a deletion flag. The creator and the
 * changer each pair an int with a CreatedByType value, and the same enum type is used for
 * ChangedByType.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers
{
        [DataContract]
        public class CustomerSiteDTO :BaseDTO
        {
            [DataMember] public int CustomerI3D { get; set; }

            [DataMember] public string Name { get; set; }

            [DataMember] public string Description { get; set; }

            [DataMember] public string Phone { get; set; }

            [DataMember] public string Fax { get; set; }

            [DataMember] public string Email { get; set; }

            [DataMember] public string Country { get; set; }

            [DataMember] public string City { get; set; }

            [DataMember] public string Street { get; set; }

            [DataMember] public string Zip { get; set; }

            [DataMember] public string AddressAddition { get; set; }

            [DataMember] public string PostOfficeBox { get; set; }

            [DataMember] public int CreatedByI3D { get; set; }

            [DataMember] public CreatedByType CreatedByType { get; set; }

            [DataMember] public DateTime CreatedDate { get; set; }

            [DataMember] public int ChangedByI3D { get; set; }

            [DataMember] public CreatedByType ChangedByType { get; set; }
            [DataMember] public DateTime ChangedDate { get; set; }
            /// <summary>
            /// Sent as a plain flag, so a site marked as deleted still travels in the contract and
            /// readers must check this value.
            /// </summary>
            [DataMember] public bool IsDeleted { get; set; }
        }
}
