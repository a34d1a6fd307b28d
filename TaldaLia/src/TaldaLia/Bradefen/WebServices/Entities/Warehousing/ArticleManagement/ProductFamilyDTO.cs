using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information about one product family
    /// </summary>
    [DataContract]
    public class ProductFamilyDTO : BaseDTO
    {
        /// <summary>
        /// Contains the description of the product family
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Contains the state of the product family
        /// </summary>
        [DataMember]
        public Int32 State { get; set; }
        /// <summary>
        /// Contains the lifetime of the product family in month
        /// </summary>
        [DataMember]
        public int LifetimeMonths { get; set; }
        /// <summary>
        /// Contains the remember time for the product family in days
        /// </summary>
        [DataMember]
        public int RememberDays { get; set; }
        /// <summary>
        /// Contains the I3D of the parent product family group
        /// </summary>
        [DataMember]
        public Int32? ProductFamilyGroupI3D { get; set; }
        /// <summary>
        /// Contains the caption of the parent product family group
        /// </summary>
        [DataMember]
        public string ProductFamilyGroupCaption { get; set; }
        /// <summary>
        /// Gets or sets if the lifetime end changes the tax rate
        /// </summary>
        [DataMember]
        public Boolean? LifetimeEndChangesTaxRate { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the offer template that is used fo the product family
        /// </summary>
        [DataMember]
        public Int32? OfferTemplateI3D { get; set; }
    }
}
