/*
 * Describes one line of a bookkeeping receipt: position, HeadI3D, article codes and text,
 * accounts, cost centre and cost unit, tax, quantity, prices, discount, layout and origin.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    public interface IBookKeepingReceiptItem : IBaseEntity
    {
        int Position { get; set; }
        int HeadI3D { get; set; }
        /// <summary>
        /// Each line carries its own BookKeepingReceiptKind, separate from the receipt's Type.
        /// </summary>
        BookKeepingReceiptKind Type { get; set; }
        DateTime? DeliveryDate { get; set; }
        string Articlecode { get; set; }
        string EANCode { get; set; }
        string ManufacturerCode { get; set; }
        string Text { get; set; }
        /// <summary>
        /// ProfitAndLossAccount, LossAccount and TaxAccount are ints, but StorageValueAccount is a
        /// string.
        /// </summary>
        int ProfitAndLossAccount { get; set; }
        int LossAccount { get; set; }
        string StorageValueAccount { get; set; }
        string CostCentreNumber { get; set; }
        string CostCentreName { get; set; }
        string CostUnitNumber { get; set; }
        string CostUnitName { get; set; }
        string VATCode { get; set; }
        decimal TaxRate { get; set; }
        int TaxAccount { get; set; }
        DateTime? TaxValidFrom { get; set; }
        decimal QuantityComplete { get; set; }
        bool ExclusiveOfVAT { get; set; }
        /// <summary>
        /// Each price comes in four forms, plain, FC, TotalComplete and TotalFCComplete, for
        /// NetPrice, TaxPrice and NetPurchasePrice.
        /// </summary>
        decimal NetPrice { get; set; }
        decimal NetPriceFC { get; set; }
        decimal NetPriceTotalComplete { get; set; }
        decimal NetPriceTotalFCComplete { get; set; }
        decimal TaxPrice { get; set; }
        decimal TaxPriceFC { get; set; }
        decimal TaxPriceTotalComplete { get; set; }
        decimal TaxPriceTotalFCComplete { get; set; }
        decimal NetPurchasePrice { get; set; }
        decimal NetPurchasePriceFC { get; set; }
        decimal NetPurchasePriceTotalComplete { get; set; }
        decimal NetPurchasePriceTotalFCComplete { get; set; }
        decimal Discount { get; set; }
        bool IsStorageArticle { get; set; }
        int? Expanded { get; set; }
        int Indent { get; set; }
        /// <summary>
        /// OriginReceiptNumber is nullable while OriginReceiptKind is not, so a kind is present
        /// even when no origin number is.
        /// </summary>
        int? OriginReceiptNumber { get; set; }
        ReceiptItemOrigin OriginReceiptKind { get; set; }
        string MaterialGroupCaption { get; set; }
        /// <summary>
        /// Barcodes is a concrete List&lt;String&gt;, held apart from EANCode.
        /// </summary>
        List<String> Barcodes { get; set; }
        ReceiptItemVisibility Visible { get; set; }
        bool NeedsCustomClearance { get; set; }
    }
}
