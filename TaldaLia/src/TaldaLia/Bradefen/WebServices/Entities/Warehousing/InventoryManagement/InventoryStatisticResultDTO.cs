using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Simple list of fields taken from inv_..._artikel-table
    /// </summary>
    [DataContract]
    public class InventoryStatisticResultDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the InventoryStatisticResult InventoryI3D.
        /// </summary>
        [DataMember]
        public int InventoryI3D { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult ArticleI3D.
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult ArticleCode.
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult ArticleShortDescription.
        /// </summary>
        [DataMember]
        public string ArticleShortDescription { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult ArticleDescription.
        /// </summary>
        [DataMember]
        public string ArticleDescription { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult ScanBarcode.
        /// </summary>
        [DataMember]
        public int ScanBarcode { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult StorageI3D.
        /// </summary>
        [DataMember]
        public int StorageI3D { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult StorageName.
        /// </summary>
        [DataMember]
        public string StorageName { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult Amount.
        /// </summary>
        [DataMember]
        public int Amount { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult OriginalAmount.
        /// </summary>
        [DataMember]
        public double? OriginalAmount { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult PurchasePrice.
        /// </summary>
        [DataMember]
        public double PurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult StoragePurchasePrice.
        /// </summary>
        [DataMember]
        public double? StoragePurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the InventoryStatisticResult Expected.
        /// </summary>
        [DataMember]
        public double Expected { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets the InventoryStatisticResult InventoryGroupName.
        /// </summary>
        [DataMember]
        public string InventoryGroupName { get; set; }
    }
}
