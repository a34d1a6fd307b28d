using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.BranchArea
{
    /// <summary>
    /// Branch fields shared with Branch. IsDefault is an int, not a bool.
    /// </summary>
    public class BaseBranch : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string BranchID { get; set; }
        public virtual int Status { get; set; }
        public virtual int IsDefault { get; set; }
        public virtual int CountryI3D { get; set; }
        public virtual int MandantI3D { get; set; }
    }

    /// <summary>
    /// DataContract without DataMember attributes on the properties, so the DataContractSerializer
    /// writes none of them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Branch : BaseBranch
    {
        public virtual string Street { get; set; }
        public virtual string City { get; set; }
        public virtual string ZipCode { get; set; }
        public virtual string Comment { get; set; }
        public virtual string PhoneNumber { get; set; }
        public virtual string FaxNumber { get; set; }
        public virtual string EMail { get; set; }
        public virtual string Url { get; set; }
        public virtual int? CreatedByI3D { get; set; }
        public virtual int? DeletedByI3D { get; set; }
        public virtual DateTime? CreatedDate { get; set; }
        public virtual DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Separate from MandantI3D in BaseBranch, so the two values are stored apart.
        /// </summary>
        public virtual int MandatorI3D { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual int AddressI3D { get; set; }
        public virtual int PersonI3D { get; set; }
        public virtual string BookKeepingNumber { get; set; }
        public virtual int LanguageI3D { get; set; }
    }
}
