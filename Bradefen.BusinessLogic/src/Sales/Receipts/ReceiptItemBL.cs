/*
 * Looks up receipt items by their I3D values within one kind of receipt and returns each matching
 * item paired with the receipt that holds it. The receipt kind picks which receipt entity type is
 * queried through a ReceiptBL built on this class's Session. Every branch runs the same three
 * steps: fetch the receipts that contain any requested item, flatten them into receipt/item pairs,
 * and keep only the requested items. Kinds outside the eleven handled ones end in an exception
 * rather than an empty result.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts
{
    using Bradefen.Core;
    using Bradefen.Data.Entities.Sales.Receipts.ContractLists;
    using Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;
    using Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;
    using Bradefen.Data.Entities.Sales.Receipts.Invoices;
    using Bradefen.Data.Entities.Sales.Receipts.Offers;
    using Bradefen.Data.Entities.Sales.Receipts.Orders;
    using Bradefen.Data.Entities.Sales.Receipts.PickupLists;
    using Bradefen.Data.Entities.Sales.Receipts.SupplierCreditVouchers;
    using Bradefen.Data.Entities.Sales.Receipts.SupplierDeliveryLists;
    using Bradefen.Data.Entities.Sales.Receipts.SupplierInvoices;
    using Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;
    using Bradefen.Interfaces;
    using Bradefen.Interfaces.Sales.Receipts.ContractLists;
    using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
    using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;
    using Bradefen.Interfaces.Sales.Receipts.Invoices;
    using Bradefen.Interfaces.Sales.Receipts.Offers;
    using Bradefen.Interfaces.Sales.Receipts.Orders;
    using Bradefen.Interfaces.Sales.Receipts.PickupLists;
    using Bradefen.Interfaces.Sales.Receipts.SupplierCreditVouchers;
    using Bradefen.Interfaces.Sales.Receipts.SupplierDeliveryLists;
    using Bradefen.Interfaces.Sales.Receipts.SupplierInvoices;
    using Bradefen.Interfaces.Sales.Receipts.SupplierOrders;
    using NHibernate;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// This class provides various methods for manipulating receipt item entities.
    /// </summary>
    public partial class ReceiptItemBL : BaseBL
    {
        /// <summary>
        /// Returns one ReceiptWithItem per requested item found on a receipt of the given kind. Ids
        /// that match no item are dropped silently, so the result can be shorter than the input. An
        /// empty id collection yields an empty list, because no receipt satisfies the Any filter.
        /// </summary>
        private IList<ReceiptWithItem> GetReceiptItems(BradefenObjectKindNumeric receiptKind, ICollection<int> receiptItemI3Ds)
        {
            // Checks the id collection before any query is built, since every branch calls
            // Contains on it twice.
            Guard.NotNull(receiptItemI3Ds, nameof(receiptItemI3Ds));

            // The helper shares this instance's Session, so receipts it loads belong to the same
            // session as the caller's work.
            ReceiptBL biz = new ReceiptBL(Session);

            // Each case differs only in the receipt entity type passed to GetReceipts. The filter,
            // flattening and projection steps are identical across all branches.
            switch (receiptKind)
            {
                case BradefenObjectKindNumeric.OFFER:
                    // The predicate narrows receipts to those holding at least one requested item.
                    // SelectMany then expands every item of those receipts, including unrequested
                    // ones, so the Where that follows is needed. Example: receipt R has items 5, 6
                    // and 7 and the ids are {6, 9}. R passes the predicate, SelectMany yields
                    // (R,5), (R,6) and (R,7), and Where keeps only (R,6). Id 9 matches nothing and
                    // produces no entry.
                    var offerItems = biz
                                        .GetReceipts<ReceiptOffer>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    // ToList evaluates the chain here, so the caller gets a fixed list rather than
                    // a deferred sequence.
                    return offerItems.ToList();

                // Orders follow the same filter, flatten and keep pattern as offers.
                case BradefenObjectKindNumeric.ORDER:
                    var orderItems = biz
                                        .GetReceipts<ReceiptOrder>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return orderItems.ToList();

                case BradefenObjectKindNumeric.DELIVERYLIST:
                    // The chain starts on the same line as the call here, but it performs the same
                    // three steps as the other branches.
                    var deliveryListItems = biz.GetReceipts<ReceiptDeliveryList>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return deliveryListItems.ToList();

                // Invoices reuse the pattern. An item is matched only on receipts of this type,
                // even if the same I3D exists under another kind.
                case BradefenObjectKindNumeric.INVOICE:
                    var invoiceItems = biz
                                        .GetReceipts<ReceiptInvoice>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return invoiceItems.ToList();

                // Pickup lists use the same pattern.
                case BradefenObjectKindNumeric.PICKUPLIST:
                    var pickupListItems = biz
                                        .GetReceipts<ReceiptPickupList>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return pickupListItems.ToList();

                // Credit vouchers use the same pattern.
                case BradefenObjectKindNumeric.CREDITVOUCHER:
                    var creditVoucherItems = biz
                                        .GetReceipts<ReceiptCreditVoucher>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return creditVoucherItems.ToList();

                // The CONTRACTLIST kind maps to the ReceiptContract entity.
                case BradefenObjectKindNumeric.CONTRACTLIST:
                    var contractItems = biz
                                        .GetReceipts<ReceiptContract>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return contractItems.ToList();

                // The supplier-side kinds below query their own supplier receipt entities through
                // the same three steps.
                case BradefenObjectKindNumeric.SUPPLIERORDER:
                    var supplierOrderItems = biz
                                        .GetReceipts<ReceiptSupplierOrder>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return supplierOrderItems.ToList();

                // Supplier delivery lists use the same pattern.
                case BradefenObjectKindNumeric.SUPPLIERDELIVERYLIST:
                    var supplierDeliveryListItems = biz
                                        .GetReceipts<ReceiptSupplierDeliveryList>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return supplierDeliveryListItems.ToList();

                // Supplier invoices use the same pattern.
                case BradefenObjectKindNumeric.SUPPLIERINVOICE:
                    var supplierInvoiceItems = biz
                                        .GetReceipts<ReceiptSupplierInvoice>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return supplierInvoiceItems.ToList();

                // The SUPPLIERCREDIT kind maps to the ReceiptSupplierCreditVoucher entity.
                case BradefenObjectKindNumeric.SUPPLIERCREDIT:
                    var supplierCreditVoucherItems = biz
                                        .GetReceipts<ReceiptSupplierCreditVoucher>(f => f.Items.Any(d => receiptItemI3Ds.Contains(d.I3D)))
                                        .SelectMany(receipt => receipt.Items, (receipt, item) => new { receipt, item })
                                        .Where(a => receiptItemI3Ds.Contains(a.item.I3D))
                                        .Select(a => new ReceiptWithItem { Receipt = a.receipt, Item = a.item });
                    return supplierCreditVoucherItems.ToList();

                // Any other kind value is rejected. The exception carries the raw numeric value,
                // which helps when the value lies outside the enum's defined members.
                default:
                    throw new InvalidEnumArgumentException(nameof(receiptKind), (int)receiptKind, typeof(BradefenObjectKindNumeric));
            }
        }
    }
}
