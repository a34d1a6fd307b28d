using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity For ArticleMainStorageStock
    /// </summary>
    [DataContract]
    public class ArticleMainStorageStockDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the articlecode.
        /// </summary>
        /// <value>
        /// The articlecode.
        /// </value>
        [DataMember]
        public String ArticleCode { get; set; }

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>
        /// The short description.
        /// </value>
        [DataMember]
        public String ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the NeedBarcodes.
        /// </summary>
        /// <value>
        /// The NeedBarcodes.
        /// </value>
        [DataMember]
        public Int32 NeedBarcodes { get; set; }

        /// <summary>
        /// Gets or sets the StorageAreaI3D.
        /// </summary>
        /// <value>
        /// The StorageAreaI3D.
        /// </value>
        [DataMember]
        public Int32? StorageAreaI3D { get; set; }

        /// <summary>
        /// Gets or sets the StoreLocationI3D.
        /// </summary>
        /// <value>
        /// The StoreLocationI3D.
        /// </value>
        [DataMember]
        public Int32? StoreLocationI3D { get; set; }

        /// <summary>
        /// Gets or sets the main stock quantity.
        /// </summary>
        /// <value>
        /// The main stock quantity.
        /// </value>
        [DataMember]
        public Double MainStockQuantity { get; set; }

        /// <summary>
        /// Gets or sets the main stock demand.
        /// </summary>
        /// <value>
        /// The main stock demand.
        /// </value>
        [DataMember]
        public Double MainStockDemand { get; set; }

        /// <summary>
         /// Gets or sets the minimum holding.
         /// </summary>
         /// <value>
         /// The minimum holding.
         /// </value>
        [DataMember]
        public Double MinimumHolding { get; set; }

        /// <summary>
        /// Gets or sets the delivery stock.
        /// </summary>
        /// <value>
        /// The delivery stock.
        /// </value>
        [DataMember]
        public Double DeliveryStock { get; set; }

        /// <summary>
        /// Gets or sets the order stock.
        /// </summary>
        /// <value>
        /// The order stock.
        /// </value>
        [DataMember]
        public Double OrderStock { get; set; }

        /// <summary>
        /// Gets or sets the purchase price.
        /// </summary>
        /// <value>
        /// The purchase price.
        /// </value>
        [DataMember]
        public Double PurchasePrice { get; set; }

        /// <summary>
        /// Gets or sets the stock in repair.
        /// </summary>
        /// <value>
        /// The stock in repair.
        /// </value>
        [DataMember]
        public Double StockInRepair { get; set; }
    }
}
