using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Sales.CustomerAssets;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.DeliveryList
{
    /// <summary>
    /// A preview object for an delivery list item
    /// </summary>
    [DataContract]
    public class DeliveryListItemPreviewDTO : ReceiptItemBasePreviewDTO
    {
        #region Order

        /// <summary>
        /// Gets or sets the purchase order number
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Gets or sets the delivery date
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Gets or sets the head internal 3D 
        /// </summary>
        [DataMember]
        public int DeliveryListHeadI3D { get { return this.HeadI3D; } set { return; } }
        #endregion
        #region Prices
        /// <summary>
        /// Gets or sets the total net price
        /// </summary>
        [DataMember]
        public decimal NetPriceTotalComplete { get; set; }
        /// <summary>
        /// Gets or sets the total value added tax price
        /// </summary>
        [DataMember]
        public decimal TaxPriceTotalComplete { get; set; }
        /// <summary>
        /// Gets or sets the total net price foreign currency
        /// </summary>
        [DataMember]
        public decimal NetPriceTotalFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the total value added tax foreign currency price
        /// </summary>
        [DataMember]
        public decimal TaxPriceTotalFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the total net purchase price
        /// </summary>
        [DataMember]
        public decimal NetPurchasePriceTotalComplete { get; set; }
        /// <summary>
        /// Gets or sets the total value added tax purchase pirce
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePriceTotalComplete { get; set; }
        /// <summary>
        /// Gets or sets the total net purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal NetPurchasePriceTotalFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the total value added tax purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePriceTotalFCComplete { get; set; }
        #endregion
    }
}
