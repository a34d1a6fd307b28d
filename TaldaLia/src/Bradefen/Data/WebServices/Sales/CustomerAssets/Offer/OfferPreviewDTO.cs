using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Offer
{
    /// <summary>
    /// A preview object of an offer
    /// </summary>
    [DataContract]
    public class OfferPreviewDTO : BaseDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfferPreviewDTO"/> class.
        /// </summary>
        public OfferPreviewDTO()
        {
            // DataContractSerializer does not run constructors when it deserializes, so this empty
            // list exists only for instances created in code. A received offer whose message has
            // no Items element keeps Items as null.
            Items = new List<OfferItemPreviewDTO>();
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
        /// Gets or sets additional text
        /// </summary>
        [DataMember]
        public string AdditionalText { get; set; }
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
        /// <summary>
        /// Gets or sets the address street
        /// </summary>
        [DataMember]
        public string AddressStreet { get; set; }
        /// <summary>
        /// Gets or sets a flag wether the postbox is active or not
        /// </summary>
        [DataMember]
        public bool AddressIsPostboxActive { get; set; }
        /// <summary>
        /// Gets or sets the address postbox
        /// </summary>
        [DataMember]
        public string AddressPostbox { get; set; }
        /// <summary>
        /// Gets or sets the zip
        /// </summary>
        [DataMember]
        public string AddressZip { get; set; }
        /// <summary>
        /// Gets or sets the city
        /// </summary>
        [DataMember]
        public string AddressCity { get; set; }
        /// <summary>
        /// Gets or sets the address contact first name
        /// </summary>
        [DataMember]
        public string AddressContactFirstName { get; set; }
        /// <summary>
        /// Gets or sets the address contact last name
        /// </summary>
        [DataMember]
        public string AddressContactLastName { get; set; }
        #endregion
        #region Foreign keys
        /// <summary>
        /// Gets or sets the internal 3D of the branch
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the customer
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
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
        /// Gets or sets the project number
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
        public int? State { get; set; }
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
        #endregion
        #region prices
        /// <summary>
        /// Gets or sets the net price
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }
        /// <summary>
        /// Gets or sets the tax price
        /// </summary>
        [DataMember]
        public decimal? TaxPrice { get; set; }
        /// <summary>
        /// Gets or sets the net price FC
        /// </summary>
        [DataMember]
        public decimal? NetPriceFC { get; set; }
        /// <summary>
        /// Gets or sets the tax price of the FC
        /// </summary>
        [DataMember]
        public decimal? TaxPriceFC { get; set; }
        /// <summary>
        /// Gets or sets the net purchase price
        /// </summary>
        [DataMember]
        public decimal? NetPurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the tax purchase price
        /// </summary>
        [DataMember]
        public decimal? TaxPurchasePrice { get; set; }
        /// <summary>
        /// Gets or sets the net purchase price FC
        /// </summary>
        [DataMember]
        public decimal? NetPurchasePriceFC { get; set; }
        /// <summary>
        /// Gets or sets the tax purchase price FC
        /// </summary>
        [DataMember]
        public decimal? TaxPurchasePriceFC { get; set; }
        /// <summary>
        /// Gets or sets the internal 3D of the currency
        /// </summary>
        [DataMember]
        public int? CurrencyI3D { get; set; }
        /// <summary>
        /// Gets or sets the currency factor
        /// </summary>
        [DataMember]
        public float? CurrencyFactor { get; set; }
        /// <summary>
        /// Gets or sets the currency string (ISO code)
        /// </summary>
        [DataMember]
        public string CurrencyString { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets the cash flag
        /// </summary>
        [DataMember]
        public bool IsCashAsset { get; set; }
        /// <summary>
        /// Gets or sets the items
        /// </summary>
        [DataMember]
        public IList<OfferItemPreviewDTO> Items { get; set; }
    }
}
