/*
 * Describes one line of a bookkeeping receipt and holds a HeadI3D, a Position and the receipt
 * kind. Each line carries article code and text, accounts, cost centre and cost unit, tax code and
 * rate, and quantity. Sale and purchase prices are held as unit and total amounts, each in plain
 * and FC form. The line also holds structure values Indent and Expanded, origin receipt data,
 * barcodes, a material group caption and a customs flag.
 */
namespace Bradefen.Data.WebServices.DataExchange.Exports
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Bradefen.Interfaces.DataExchange.BookKeeping;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class BookKeepingReceiptItemDTO : BaseDTO
    {
        #region additional properties

        [DataMember]
        public int Position { get; set; }
        [DataMember]
        public int HeadI3D { get; set; }
        [DataMember]
        public BookKeepingReceiptKind Type { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public string Articlecode { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public int ProfitAndLossAccount { get; set; }
        [DataMember]
        public int LossAccount { get; set; }
        [DataMember]
        public string StorageValueAccount { get; set; }
        [DataMember]
        public string CostCentreNumber { get; set; }
        [DataMember]
        public string CostCentreName { get; set; }
        [DataMember]
        public string CostUnitNumber { get; set; }
        [DataMember]
        public string CostUnitName { get; set; }
        [DataMember]
        public string VATCode { get; set; }
        /// <summary>
        /// TaxRate is a decimal, and TaxValidFrom is nullable, so a line without a validity date
        /// sends null.
        /// </summary>
        [DataMember]
        public decimal TaxRate { get; set; }
        [DataMember]
        public int TaxAccount { get; set; }
        [DataMember]
        public DateTime? TaxValidFrom { get; set; }
        [DataMember]
        public decimal QuantityComplete { get; set; }
        [DataMember]
        public bool ExclusiveOfVAT { get; set; }
        /// <summary>
        /// Sale prices come in four members: unit price, its FC form, line total and FC line total.
        /// The class stores all four and does not compute the totals from QuantityComplete.
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }
        [DataMember]
        public decimal NetPriceFC { get; set; }
        [DataMember]
        public decimal NetPriceTotalComplete { get; set; }
        [DataMember]
        public decimal NetPriceTotalFCComplete { get; set; }
        [DataMember]
        public decimal TaxPrice { get; set; }
        [DataMember]
        public decimal TaxPriceFC { get; set; }
        [DataMember]
        public decimal TaxPriceTotalComplete { get; set; }
        [DataMember]
        public decimal TaxPriceTotalFCComplete { get; set; }
        /// <summary>
        /// Purchase prices mirror the sale price members in the same four forms.
        /// </summary>
        [DataMember]
        public decimal NetPurchasePrice { get; set; }
        [DataMember]
        public decimal NetPurchasePriceFC { get; set; }
        [DataMember]
        public decimal NetPurchasePriceTotalComplete { get; set; }
        [DataMember]
        public decimal NetPurchasePriceTotalFCComplete { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public bool IsStorageArticle { get; set; }
        /// <summary>
        /// Expanded is a nullable int while Indent is a plain int, so only Expanded can be absent.
        /// </summary>
        [DataMember]
        public int? Expanded { get; set; }
        [DataMember]
        public int Indent { get; set; }
        [DataMember]
        public int? OriginReceiptNumber { get; set; }
        [DataMember]
        public Bradefen.Interfaces.Sales.Receipts.ReceiptItemOrigin OriginReceiptKind { get; set; }
        /// <summary>
        /// Barcodes is not initialized here, so it stays null unless assigned.
        /// </summary>
        [DataMember]
        public List<string> Barcodes { get; set; }
        [DataMember]
        public string MaterialGroupCaption { get; set; }
        [DataMember]
        public bool NeedsCustomClearance { get; set; }
        #endregion additional properties
    }
}
