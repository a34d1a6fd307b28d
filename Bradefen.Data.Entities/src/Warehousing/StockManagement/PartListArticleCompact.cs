/*
 * Holds one component line of a part list: the component article and its parent article, its code,
 * quantity and text, a divisible flag, and decimal prices for four price levels plus recommended,
 * minimum and purchase price.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    public class PartListArticleCompact : BaseEntity
    {
        public virtual int ArticleI3D { get; set; }

        public virtual int ParentArticleI3D { get; set; }

        public virtual string ArticleCode { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual decimal RecommendSellPrice { get; set; }

        public virtual decimal MinimumPrice { get; set; }

        public virtual decimal Price1 { get; set; }

        public virtual decimal Price2 { get; set; }

        public virtual decimal Price3 { get; set; }

        public virtual decimal Price4 { get; set; }

        public virtual decimal PurchasePrice { get; set; }

        public virtual string Text { get; set; }

        public virtual bool IsDivisible { get; set; }
    }
}
