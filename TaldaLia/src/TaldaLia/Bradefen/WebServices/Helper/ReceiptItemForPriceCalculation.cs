/*
 * Flattens a receipt item into the fixed numbers a price calculation needs. Two factories build
 * it, one from a ReceiptItemBaseDTO that reads optional members through ReceiptItemHelper.Get, the
 * other from an IReceiptItemBase that tests the interfaces directly. Both turn a missing base
 * price, VAT rate or quantity into zero and keep the source item in Tag.
 */
using System.Linq.Expressions;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    public class ReceiptItemForPriceCalculation
    {
        /// <summary>
        /// Article position kind, expanded flag, purchase price and discount are read through
        /// ReceiptItemHelper.Get, typed by the interface that declares each one; the purchase price
        /// falls back to 0 when null.
        /// </summary>
        public static ReceiptItemForPriceCalculation For(ReceiptItemBaseDTO item,
            int precision,
            bool noEarlyPaymentDiscountAllowed,
            bool calculateFullReceiptPrice = false)
            => new ReceiptItemForPriceCalculation(
                item.Kind,
                ReceiptItemHelper.Get<ICustomerReceiptItemBase, ReceiptItemArticlePositionKind>(item, f => f.ArticlePositionKind),
                ReceiptItemHelper.Get<IReceiptItemWithFormatting, bool?>(item, f => f.Expanded),
                precision,
                item.BasePrice ?? 0,
                (ReceiptItemHelper.Get<ICustomerReceiptItemBase, decimal?>(item, f => f.PurchaseBasePrice) ?? 0),
                ReceiptItemHelper.Get<IReceiptItemWithDiscount, decimal>(item, f => f.Discount),
                item.VATRate ?? 0,
                item.QuantityComplete ?? 0,
                calculateFullReceiptPrice ? 0 : (item.QuantityProcessed ?? 0),
                item, noEarlyPaymentDiscountAllowed);

        /// <summary>
        /// Without the customer interface the position kind is Default and the purchase price 0,
        /// without the discount interface the discount is 0, and without the formatting interface
        /// Expanded is null. With calculateFullReceiptPrice the processed quantity is passed as 0,
        /// e.g. 10 complete and 4 processed become 10 and 0.
        /// </summary>
        public static ReceiptItemForPriceCalculation For(IReceiptItemBase item,
            int precision,
            bool noEarlyPaymentDiscountAllowed,
            bool calculateFullReceiptPrice = false)
            => new ReceiptItemForPriceCalculation(
                item.Kind,
                item is ICustomerReceiptItemBase customerItem ? customerItem.ArticlePositionKind : ReceiptItemArticlePositionKind.Default,
                (item as IReceiptItemWithFormatting)?.Expanded,
                precision,
                item.BasePrice ?? 0,
                (item as ICustomerReceiptItemBase)?.PurchaseBasePrice ?? 0,
                item is IReceiptItemWithDiscount itemWithDiscount ? itemWithDiscount.Discount : 0,
                item.VATRate ?? 0,
                item.QuantityComplete ?? 0,
                calculateFullReceiptPrice ? 0 : (item.QuantityProcessed ?? 0),
                item, noEarlyPaymentDiscountAllowed);

        /// <summary>
        /// Stores every value as given, without checks. In the parameter list tag comes before
        /// noEarlyPaymentDiscountAllowed, so direct callers must follow that order.
        /// </summary>
        public ReceiptItemForPriceCalculation(ReceiptItemKind kind,
            ReceiptItemArticlePositionKind articlePositionKind,
            bool? expanded,
            int precision,
            decimal basePrice,
            decimal purchasePrice,
            decimal discount,
            decimal vatRate,
            decimal quantityComplete,
            decimal quantityProcessed,
            object tag,
            bool noEarlyPaymentDiscountAllowed)
        {
            Kind = kind;
            ArticlePositionKind = articlePositionKind;
            Expanded = expanded;
            Precision = precision;
            BasePrice = basePrice;
            PurchasePrice = purchasePrice;
            Discount = discount;
            VATRate = vatRate;
            QuantityComplete = quantityComplete;
            QuantityProcessed = quantityProcessed;
            NoEarlyPaymentDiscountAllowed = noEarlyPaymentDiscountAllowed;
            Tag = tag;
        }

        public ReceiptItemKind Kind { get; }

        public ReceiptItemArticlePositionKind ArticlePositionKind { get; }

        public bool? Expanded { get; }

        public int Precision { get; }

        public decimal BasePrice { get; }

        public decimal PurchasePrice { get; }

        public decimal Discount { get; }

        public decimal VATRate { get; }

        public decimal QuantityComplete { get; }

        public decimal QuantityProcessed { get; }

        public bool NoEarlyPaymentDiscountAllowed { get; }

        /// <summary>
        /// Both factories put the source item here, typed as object.
        /// </summary>
        public object Tag { get; }

    }
}
