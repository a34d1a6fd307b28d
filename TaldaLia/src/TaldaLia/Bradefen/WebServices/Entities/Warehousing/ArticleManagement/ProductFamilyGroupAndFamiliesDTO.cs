using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information about a product family group and it's product family
    /// </summary>
    [DataContractAttribute()]
    public class ProductFamilyGroupAndFamiliesDTO
    {
        /// <summary>
        /// Gets or sets the product family group
        /// </summary>
        [DataMember]
        public ProductFamilyGroupDTO ProductFamilyGroup { get; set; }
        /// <summary>
        /// Gets or sets all assigned product families for the product family group
        /// </summary>
        [DataMember]
        public List<ProductFamilyDTO> ProductFamilies { get; set; }
    }
}
