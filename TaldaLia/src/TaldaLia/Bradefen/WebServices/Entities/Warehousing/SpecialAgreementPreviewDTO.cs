using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class SpecialAgreementPreviewDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the SpecialAgreement Number.
        /// </summary>
        [DataMember]
        public string Number { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement Text.
        /// </summary>
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ValidFrom.
        /// </summary>
        [DataMember]
        public DateTime? ValidFrom { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ValidUntil.
        /// </summary>
        [DataMember]
        public DateTime? ValidUntil { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement BranchI3D.
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ConfigID.
        /// </summary>
        [DataMember]
        public string ConfigID { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement SupplierI3D.
        /// </summary>
        [DataMember]
        public int? SupplierI3D { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement CreatedByI3D.
        /// </summary>
        [DataMember]
        public int? CreatedByI3D { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement CreatedByShortSign.
        /// </summary>
        [DataMember]
        public string CreatedByShortSign { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement CreatedDate.
        /// </summary>
        [DataMember]
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ChangedByI3D.
        /// </summary>
        [DataMember]
        public int? ChangedByI3D { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ChangedByShortSign.
        /// </summary>
        [DataMember]
        public string ChangedByShortSign { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement ChangedDate.
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }
        /// <summary>
        /// Gets or sets the SpecialAgreement Customers.
        /// </summary>
        [DataMember]
        public List<int> Customers { get; set; }

        /// <summary>
        /// Gets or sets the SpecialAgreement IsProjectPrice.
        /// </summary>
        [DataMember]
        public bool? IsProjectPrice { get; set; }

        /// <summary>
        /// Gets or sets the SpecialAgreement IsInternal.
        /// </summary>
        [DataMember]
        public bool? IsInternal { get; set; }
        #endregion
    }
}
