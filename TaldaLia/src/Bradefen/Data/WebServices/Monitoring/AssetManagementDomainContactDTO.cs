/*
 * Holds one contact's name, mail, phone and fax for the record referenced by DomainI3D, with an
 * active flag and created/changed audit fields, serialized as a data contract.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDomainContactDTO : BaseDTO
    {
        [DataMember]
        public int DomainI3D { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string ContactEmail { get; set; }
        [DataMember]
        public string ContactPhone { get; set; }
        [DataMember]
        public string ContactFax { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        /// <summary>
        /// This is non-nullable, so an unset value serializes as DateTime.MinValue; the changed
        /// pair below is nullable and stays null until it is assigned.
        /// </summary>
        [DataMember]
        public DateTime CreatedDatetime { get; set; }
        [DataMember]
        public string ChangedBy { get; set; }
        [DataMember]
        public DateTime? ChangedDatetime { get; set; }
    }
}
