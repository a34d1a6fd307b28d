using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class CommissionOrderItemDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CommissionOrderItem ReceiptI3D.
        /// </summary>
        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem InternalPosition.
        /// </summary>
        [DataMember]
        public int InternalPosition { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem ScanBarcodes.
        /// </summary>
        [DataMember]
        public bool ScanBarcodes { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Expanded.
        /// </summary>
        [DataMember]
        public int? Expanded { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Indent.
        /// </summary>
        [DataMember]
        public int Indent { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem IsBarcodePartList.
        /// </summary>
        [DataMember]
        public bool? IsBarcodePartList { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem DeliveryDate.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem ConsignmentQuantity.
        /// </summary>
        [DataMember]
        public decimal ConsignmentQuantity { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem AvailableStock.
        /// </summary>
        [DataMember]
        public decimal AvailableStock { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Quantity.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem QuantityComplete.
        /// </summary>
        [DataMember]
        public decimal QuantityComplete { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Text.
        /// </summary>
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem ArticleI3D.
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Article Code.
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem Manufactuer Code.
        /// </summary>
        [DataMember]
        public string ManufacturerCode { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem StorageLocation.
        /// </summary>
        [DataMember]
        public string StorageLocation { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem StoragePlace.
        /// </summary>
        [DataMember]
        public string StoragePlace { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem WarehouseI3D.
        /// </summary>
        [DataMember]
        public int? WarehouseI3D { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem WarehouseCaption.
        /// </summary>
        [DataMember]
        public string WarehouseCaption { get; set; }

        /// <summary>
        /// Gets or sets the CommissionOrderItem IsCommissionArticle.
        /// </summary>
        [DataMember]
        public bool IsCommissionArticle { get; set; }

        /// <summary>
        /// internal datagrid note
        /// </summary>
        [DataMember]
        public string InternalNote { get; set; }

        /// <summary>
        /// Barcodes for article of this order item
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<ReceiptItemBarcode> Barcodes { get; set; }

        #endregion
    }
}
