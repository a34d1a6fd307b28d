/*
 * Serializable domain name of a customer, with an active flag, audit fields and a list of
 * contacts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomerDomain : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDatetime is non-nullable, while ChangedDatetime is nullable, so a row that was
        /// never changed can leave it null.
        /// </summary>
        [DataMember]
        public DateTime CreatedDatetime { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDatetime { get; set; }

        /// <summary>
        /// Unlike the other properties, DomainContacts has no DataMember, and it starts as null
        /// because nothing initialises the list.
        /// </summary>
        public IList<AssetManagementDomainContact> DomainContacts { get; set; }
    }
}
