/*
 * One line of a bookkeeping export receipt. It holds the position, kind, article codes and text,
 * accounts, cost centre and cost unit, VAT code and tax data, and the quantity. Net, tax and
 * purchase prices each come as a single value, a total and FC variants. It also holds the
 * discount, indentation, origin receipt, barcodes, visibility and a customs flag. Owner points
 * back to the BookKeepingReceipt header.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingReceiptItem : BaseEntity, IBookKeepingReceiptItem
    {
        #region Constructor

        /// <summary>
        /// Creates an empty Barcodes list, so it is not null right after construction. The setter
        /// can still replace it with null.
        /// </summary>
        public BookKeepingReceiptItem()
        {
            Barcodes = new();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Typed as the concrete BookKeepingReceipt, while that receipt's Items list holds
        /// IBookKeepingReceiptItem. Setting Owner does not add the item to Items, and nothing here
        /// keeps the two sides in step.
        /// </summary>
        public virtual BookKeepingReceipt Owner { get; set; }
        public virtual int Position { get; set; }
        public virtual int HeadI3D { get; set; }
        public virtual BookKeepingReceiptKind Type { get; set; }
        public virtual DateTime? DeliveryDate { get; set; }
        public virtual string Articlecode { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string ManufacturerCode { get; set; }
        public virtual string Text { get; set; }
        public virtual int ProfitAndLossAccount { get; set; }
        public virtual int LossAccount { get; set; }
        public virtual string StorageValueAccount { get; set; }
        public virtual string CostCentreNumber { get; set; }
        public virtual string CostCentreName { get; set; }
        public virtual string CostUnitNumber { get; set; }
        public virtual string CostUnitName { get; set; }
        public virtual string VATCode { get; set; }
        public virtual decimal TaxRate { get; set; }
        public virtual int TaxAccount { get; set; }
        public virtual DateTime? TaxValidFrom { get; set; }
        public virtual decimal QuantityComplete { get; set; }
        public virtual bool ExclusiveOfVAT { get; set; }
        public virtual decimal NetPrice { get; set; }
        public virtual decimal NetPriceFC { get; set; }
        /// <summary>
        /// This and the other Complete fields are stored values. They are not computed here from
        /// NetPrice and QuantityComplete.
        /// </summary>
        public virtual decimal NetPriceTotalComplete { get; set; }
        public virtual decimal NetPriceTotalFCComplete { get; set; }
        public virtual decimal TaxPrice { get; set; }
        public virtual decimal TaxPriceFC { get; set; }
        public virtual decimal TaxPriceTotalComplete { get; set; }
        public virtual decimal TaxPriceTotalFCComplete { get; set; }
        public virtual decimal NetPurchasePrice { get; set; }
        public virtual decimal NetPurchasePriceFC { get; set; }
        public virtual decimal NetPurchasePriceTotalComplete { get; set; }
        public virtual decimal NetPurchasePriceTotalFCComplete { get; set; }
        public virtual decimal Discount { get; set; }
        public virtual bool IsStorageArticle { get; set; }
        /// <summary>
        /// Nullable, unlike Indent, so null is kept apart from 0.
        /// </summary>
        public virtual int? Expanded { get; set; }
        /// <summary>
        /// This initializer and the one on NeedsCustomClearance set only the defaults, 0 and false.
        /// </summary>
        public virtual int Indent { get; set; } = 0;
        public virtual int? OriginReceiptNumber { get; set; }
        public virtual ReceiptItemOrigin OriginReceiptKind { get; set; }
        public virtual string MaterialGroupCaption { get; set; }
        public virtual List<string> Barcodes { get; set; }
        public virtual ReceiptItemVisibility Visible { get; set; }
        public virtual bool NeedsCustomClearance { get; set; } = false;

        #endregion
    }
}
