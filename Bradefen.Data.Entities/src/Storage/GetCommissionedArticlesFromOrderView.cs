/*
 * One row per commissioned article on an order: the order number plus the article, barcode,
 * storage and position ids, all as plain values with no linked objects.
 */
namespace Bradefen.Data.Entities.Storage
{
    public class GetCommissionedArticlesFromOrderView : BaseEntity
    {
        public int OrderNumber
        {
            get;
            set;
        }
        public int ArticleI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as a double, so part quantities pass through unrounded.
        /// </summary>
        public double Quantity
        {
            get;
            set;
        }

        public int BarCodeI3D
        {
            get;
            set;
        }

        public int StorageI3D
        {
            get;
            set;
        }

        public int PositionI3D
        {
            get;
            set;
        }
    }
}
