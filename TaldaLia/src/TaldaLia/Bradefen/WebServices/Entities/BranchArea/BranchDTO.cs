/*
 * Data contract for a branch, holding its name and identifiers, postal and contact details, and
 * creation and deletion audit fields. It also holds a federal state and references to customer,
 * address, person, language, country and the two mandant/mandator members. Except for the audit
 * fields, every reference is a non-nullable int and reads as 0 when unset.
 */
using Bradefen.Data.WebServices.Administration.MasterData;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BranchArea
{
    [DataContract]
    public class BranchDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string BranchID { get; set; }

        /// <summary>
        /// Status and IsDefault are ints, not bools, so their meanings come from whatever values
        /// the service writes.
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int IsDefault { get; set; }

        [DataMember]
        public int CountryI3D { get; set; }

        [DataMember]
        public int MandantI3D { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// The audit references and dates are nullable, so a branch with no deletion recorded can
        /// leave DeletedByI3D and DeletedDate null.
        /// </summary>
        [DataMember]
        public int? CreatedByI3D { get; set; }

        [DataMember]
        public int? DeletedByI3D { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? DeletedDate { get; set; }

        [DataMember]
        public int MandatorI3D { get; set; }

        [DataMember]
        public FederalStateDTO FederalState { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int AddressI3D { get; set; }

        [DataMember]
        public int PersonI3D { get; set; }

        [DataMember]
        public string BookKeepingNumber { get; set; }

        [DataMember]
        public int LanguageI3D { get; set; }
    }
}
