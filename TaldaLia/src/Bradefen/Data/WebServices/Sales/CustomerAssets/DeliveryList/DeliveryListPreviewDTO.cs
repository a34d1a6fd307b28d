using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.DeliveryList
{
    /// <summary>
    /// A preview object of an delivery list
    /// </summary>
    [DataContract]
    public class DeliveryListPreviewDTO : BaseDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryListPreviewDTO"/> class.
        /// </summary>
        public DeliveryListPreviewDTO()
        {
            // The serializer skips this constructor on deserialization, so Items is null when the
            // incoming message leaves it out. Only delivery lists built in code start with an
            // empty list.
            Items = new List<DeliveryListItemPreviewDTO>();
        }
        /// <summary>
        /// Gets or sets the number
        /// </summary>
        [DataMember]
        public int Number { get; set; }
        /// <summary>
        /// Gets or sets the purchase order number
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }
        /// <summary>
        /// Gets or sets the date
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }
        /// <summary>
        /// Gets or sets the customer name
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }
        /// <summary>
        /// Gets or sets the delivery date
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Gets or sets an additional text
        /// </summary>
        [DataMember]
        public string AdditionalText { get; set; }
        /// <summary>
        /// Gets or sets the supply date
        /// </summary>
        [DataMember]
        public DateTime? SupplyDate { get; set; }
        /// <summary>
        /// Gets or sets the version
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        #region Address
        /// <summary>
        /// Gets or sets the receiver
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }
        #endregion
        #region Foreign keys
        /// <summary>
        /// Gets or sets the internal 3D of the branch
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the editor
        /// </summary>
        [DataMember]
        public int? EditorI3D { get; set; }
        /// <summary>
        /// Gets or sets the exclusive of value added tax flag
        /// </summary>
        [DataMember]
        public bool ExclusiveOfVat { get; set; }
        /// <summary>
        /// Gets or sets a project number
        /// </summary>
        [DataMember]
        public string ProjectNumber { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the advisor 1
        /// </summary>
        [DataMember]
        public int? Adviser1I3D { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the advisor 2
        /// </summary>
        [DataMember]
        public int? Adviser2I3D { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the advisor 3
        /// </summary>
        [DataMember]
        public int? Adviser3I3D { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the advisor 4
        /// </summary>
        [DataMember]
        public int? Adviser4I3D { get; set; }
        /// <summary>
        /// Gets or sets the state
        /// </summary>
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the delivery condition
        /// </summary>
        [DataMember]
        public int? DeliveryConditionI3D { get; set; }
        /// <summary>
        /// Gets or sets the delivery condition
        /// </summary>
        [DataMember]
        public string DeliveryCondition { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the payment condition
        /// </summary>
        [DataMember]
        public int? PaymentConditionI3D { get; set; }
        /// <summary>
        /// Gets or sets the payment condition
        /// </summary>
        [DataMember]
        public string PaymentCondition { get; set; }
        /// <summary>
        /// Gets or sets the delivery address
        /// </summary>
        [DataMember]
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// Gets or sets the invoice address
        /// </summary>
        [DataMember]
        public string InvoiceAddress { get; set; }
        /// <summary>
        /// Gets or sets the tracking number
        /// </summary>
        [DataMember]
        public string TrackingNumber { get; set; }
        #endregion
        #region prices
        /// <summary>
        /// Gets or sets the net value
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }
        /// <summary>
        /// Gets or sets the tax price
        /// </summary>
        [DataMember]
        public decimal TaxPrice { get; set; }
        /// <summary>
        /// Gets or sets the total net value
        /// </summary>
        [DataMember]
        public decimal NetPriceComplete { get; set; }
        /// <summary>
        /// Gets or sets the total tax price
        /// </summary>
        [DataMember]
        public decimal TaxPriceComplete { get; set; }
        /// <summary>
        /// Gets or sets the net price FC
        /// </summary>
        [DataMember]
        public decimal NetPriceFC { get; set; }
        /// <summary>
        /// Gets or sets the tax price FC
        /// </summary>
        [DataMember]
        public decimal TaxPriceFC { get; set; }
        /// <summary>
        /// Gets or sets the total net price FC
        /// </summary>
        [DataMember]
        public decimal NetPriceFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the total tax price FC
        /// </summary>
        [DataMember]
        public decimal TaxPriceFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the net purchase price
        /// </summary>
        [DataMember]
        public decimal NetPurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the tax purchase price
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the total net purchase price
        /// </summary>
        [DataMember]
        public decimal NetPurchasePriceComplete { get; set; }
        /// <summary>
        /// Gets or sets the total tax purchase price
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePriceComplete { get; set; }
        /// <summary>
        /// Gets or sets the net purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal NetPurchasePriceFC { get; set; }
        /// <summary>
        /// Gets or sets the tax purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePriceFC { get; set; }
        /// <summary>
        /// Gets or sets the total net purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal NetPurchasePriceFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the total tax purchase price in foreign currency
        /// </summary>
        [DataMember]
        public decimal TaxPurchasePriceFCComplete { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the currency
        /// </summary>
        [DataMember]
        public int CurrencyI3D { get; set; }
        /// <summary>
        /// Gets or sets the currency factor
        /// </summary>
        [DataMember]
        public float CurrencyFactor { get; set; }
        /// <summary>
        /// Gets or sets the currency string
        /// </summary>
        [DataMember]
        public string CurrencyString { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the customer
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets the items
        /// </summary>
        [DataMember]
        public IList<DeliveryListItemPreviewDTO> Items { get; set; }
    }
}
