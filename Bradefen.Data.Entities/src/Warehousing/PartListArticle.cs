/*
 * Links a parent article to one component Article, with the quantity used, its own four sell
 * prices and purchase price, and a text. All amounts are decimal.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class PartListArticle : BaseEntity
    {
        public PartListArticle()
        {
        }

        public Article ParentArticle { get; set; }

        public Article Article { get; set; }

        public decimal Quantity { get; set; }

        public decimal Price1 { get; set; }

        public decimal Price2 { get; set; }

        public decimal Price3 { get; set; }

        public decimal Price4 { get; set; }

        public decimal PurchasePrice { get; set; }

        public string Text { get; set; }
    }
}
