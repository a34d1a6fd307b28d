using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information about one product family group
    /// </summary>
    [DataContractAttribute()]
    public class ProductFamilyGroupDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the caption of the product family group
        /// </summary>
        [DataMember]
        public string Caption { get; set; }
        /// <summary>
        /// Gets or sets the status of the product family group
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// Gets or sets the lifetime months fo the product family group
        /// </summary>
        [DataMember]
        public int LifetimeMonths { get; set; }
        /// <summary>
        /// Gets or sets the remember days fo the product family group
        /// </summary>
        [DataMember]
        public int RememberDays { get; set; }
    }
}
