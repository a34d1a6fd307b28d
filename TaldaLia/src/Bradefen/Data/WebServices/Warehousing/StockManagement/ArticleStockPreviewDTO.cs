/*
 * Summarizes stock figures for one article, optionally in a secondary stock, together with storage
 * location and place keys and purchase price settings.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
    [DataContract]
    public class ArticleStockPreviewDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// SecondaryStockI3D may be null, unlike ArticleI3D, which always holds a value.
        /// </summary>
        [DataMember]
        public int? SecondaryStockI3D { get; set; }
        [DataMember]
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Stock, RealStock, Intake and StockInOrder are non-nullable doubles, while the minimum,
        /// delivery and repair quantities may be null.
        /// </summary>
        [DataMember]
        public double Stock { get; set; }
        [DataMember]
        public double RealStock { get; set; }
        [DataMember]
        public double? MinimumStock { get; set; }
        [DataMember]
        public double Intake { get; set; }
        [DataMember]
        public double StockInOrder { get; set; }
        [DataMember]
        public double? StockInDelivery { get; set; }
        [DataMember]
        public double? StockInRepair { get; set; }
        [DataMember]
        public int? StorageLocationI3D { get; set; }
        [DataMember]
        public int? StoragePlaceI3D { get; set; }
        [DataMember]
        public bool? OwnPurchasePrice { get; set; }
        [DataMember]
        public double? PurchasePrice { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
    }
}
