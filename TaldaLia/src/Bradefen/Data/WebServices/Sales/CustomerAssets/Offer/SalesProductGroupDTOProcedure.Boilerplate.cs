using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Offer
{
    /// <summary>
    /// Contains a product group
    /// </summary>
    public class ProductGroupDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; }
    }
}
