/*
 * Describes one article's stock in one warehouse as text quantities, plus calculated customer base
 * prices. Identity is the triple ArticleI3D, IsExternalArticle and WarehouseI3D; I3D takes no part
 * in Equals or GetHashCode.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    public class SearchedArticleWarehouseQuantity : BaseEntity
    {
        public virtual bool IsExternalArticle { get; set; }

        public virtual int ArticleI3D { get; set; }
        public virtual int WarehouseI3D { get; set; }
        public virtual string WarehouseName { get; set; }
        public virtual string QuantityDescription { get; set; }
        public virtual string Quantity { get; set; }
        public virtual string QuantityAvailable { get; set; }

        public virtual decimal CalculatedCustomerPurchaseBasePrice { get; set; }
        public virtual decimal CalculatedCustomerSellBasePrice { get; set; }

        protected bool Equals(SearchedArticleWarehouseQuantity other)
        {
            return ArticleI3D == other.ArticleI3D && IsExternalArticle.Equals(other.IsExternalArticle) && WarehouseI3D == other.WarehouseI3D;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != GetType())
                return false;
            return Equals((SearchedArticleWarehouseQuantity)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 0;
                // For ArticleI3D 2, internal, warehouse 3: 0 * 397 ^ 2 = 2, then 2 * 397 ^ 0 =
                // 794, then 794 * 397 ^ 3 = 315218 ^ 3 = 315217.
                hash = (hash * 397) ^ ArticleI3D;
                hash = (hash * 397) ^ IsExternalArticle.GetHashCode();
                hash = (hash * 397) ^ WarehouseI3D.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Builds a display label such as "Main (5 verfügbar)" from WarehouseName and
        /// QuantityAvailable; string.Format renders a null value as an empty string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1} verfügbar)", WarehouseName, QuantityAvailable);
        }
    }
}
