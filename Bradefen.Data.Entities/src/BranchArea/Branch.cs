/*
 * Defines branch entities as data contracts: BaseBranch holds the name, identifier, status and key
 * fields, and Branch adds address, contact, audit and link fields. Every property is a virtual
 * auto-property marked DataMember, so DataContractSerializer includes all of them, and Branch is
 * also marked Serializable.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.BranchArea
{
    /// <summary>
    /// Branch fields shared with Branch. IsDefault is an int, not a bool.
    /// </summary>
    [DataContract]
    public class BaseBranch : BaseEntity
    {
        /// <summary>
        /// DataMember sets no Name here, so each member is serialized under its property name, and
        /// renaming a property changes the contract.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }
        [DataMember]
        public virtual string BranchID { get; set; }
        [DataMember]
        public virtual int Status { get; set; }
        [DataMember]
        public virtual int IsDefault { get; set; }
        [DataMember]
        public virtual int CountryI3D { get; set; }
        [DataMember]
        public virtual int MandantI3D { get; set; }
    }

    /// <summary>
    /// DataContract like its base; each property is a DataMember.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Branch : BaseBranch
    {
        [DataMember]
        public virtual string Street { get; set; }
        [DataMember]
        public virtual string City { get; set; }
        [DataMember]
        public virtual string ZipCode { get; set; }
        [DataMember]
        public virtual string Comment { get; set; }
        [DataMember]
        public virtual string PhoneNumber { get; set; }
        [DataMember]
        public virtual string FaxNumber { get; set; }
        [DataMember]
        public virtual string EMail { get; set; }
        [DataMember]
        public virtual string Url { get; set; }
        /// <summary>
        /// The audit keys and dates are nullable and stay null until set, unlike the int keys,
        /// which default to 0.
        /// </summary>
        [DataMember]
        public virtual int? CreatedByI3D { get; set; }
        [DataMember]
        public virtual int? DeletedByI3D { get; set; }
        [DataMember]
        public virtual DateTime? CreatedDate { get; set; }
        [DataMember]
        public virtual DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Separate from MandantI3D in BaseBranch, so the two values are stored apart.
        /// </summary>
        [DataMember]
        public virtual int MandatorI3D { get; set; }
        /// <summary>
        /// These link keys are plain ints, so an unset link reads as 0, not null.
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }
        [DataMember]
        public virtual int AddressI3D { get; set; }
        [DataMember]
        public virtual int PersonI3D { get; set; }
        [DataMember]
        public virtual string BookKeepingNumber { get; set; }
        [DataMember]
        public virtual int LanguageI3D { get; set; }
    }
}
