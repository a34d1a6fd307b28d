/*
 * Adds a single double Quantity to the members inherited from BaseEntity.
 */
using Bradefen.Common;

namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleClassForInventory : BaseEntity
    {
        public double Quantity { get; set; }
    }
}
