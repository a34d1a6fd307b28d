/*
 * Bundles one ProductFamilyGroup with a list of ProductFamily items; either may be null.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ProductFamilyGroupAndFamilies
    {
        public ProductFamilyGroup ProductFamilyGroup { get; set; }

        public List<ProductFamily> ProductFamilies { get; set; }
    }
}
