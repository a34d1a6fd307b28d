/*
 * One result row of an inventory statistic per article and storage, with counted and expected
 * amounts, prices and group name. Amount is an int while OriginalAmount and Expected are doubles.
 * OriginalAmount and StoragePurchasePrice are nullable, so a missing value stays apart from zero.
 */
namespace Bradefen.Data.Entities.Storage
{
    public class InventoryStatisticResult : PersistedEntity
    {
        public int InventoryI3D
        {
            get;
            set;
        }
        public int ArticleI3D
        {
            get;
            set;
        }
        public string ArticleCode
        {
            get;
            set;
        }
        public string ArticleShortDescription
        {
            get;
            set;
        }
        public string ArticleDescription
        {
            get;
            set;
        }
        public int ScanBarcode
        {
            get;
            set;
        }
        public int StorageI3D
        {
            get;
            set;
        }
        public string StorageName
        {
            get;
            set;
        }
        public int Amount
        {
            get;
            set;
        }
        /// <summary>
        /// Null when no original amount exists, rather than 0.
        /// </summary>
        public double? OriginalAmount
        {
            get;
            set;
        }
        public double PurchasePrice
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, unlike PurchasePrice, so a missing storage price is kept apart from zero.
        /// </summary>
        public double? StoragePurchasePrice
        {
            get;
            set;
        }
        public double Expected
        {
            get;
            set;
        }
        public string InventoryGroupName
        {
            get;
            set;
        }
    }
}
