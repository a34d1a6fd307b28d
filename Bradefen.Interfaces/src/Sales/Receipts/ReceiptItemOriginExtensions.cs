/*
 * Converts between receipt item origins and numeric object kinds in both directions, returning
 * null where no counterpart exists. The two switches are not exact inverses. Helpdesk and Contract
 * can be produced from an object kind, but converting those origins back yields null, as does
 * ContractArticleFromOrder. Callers must therefore handle null from either direction and should
 * not rely on round trips.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
  using System.Diagnostics.CodeAnalysis;

  public static class ReceiptItemOriginExtensions
  {
    /// <summary>
    /// Returns the object kind of the receipt an item came from. Origins with no receipt kind, and
    /// any value the switch does not list, give null.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1512:SingleLineCommentsMustNotBeFollowedByBlankLine",
      Justification = "Reviewed. Suppression is OK here.")]
    public static BradefenObjectKindNumeric? ToReceiptKind(this ReceiptItemOrigin originKind)
    {
      switch (originKind)
      {
        case ReceiptItemOrigin.Order:
          return BradefenObjectKindNumeric.OrderClass;

        case ReceiptItemOrigin.DeliveryList:
          return BradefenObjectKindNumeric.DeliveryListClass;

        case ReceiptItemOrigin.Offer:
          return BradefenObjectKindNumeric.OfferClass;

        case ReceiptItemOrigin.Invoice:
          return BradefenObjectKindNumeric.InvoiceClass;

        case ReceiptItemOrigin.CreditVoucher:
          return BradefenObjectKindNumeric.CreditVoucherClass;

        case ReceiptItemOrigin.PickupList:
          return BradefenObjectKindNumeric.PickupListClass;

        // PurchaseOrder and Repair map onto supplier-side kinds (SupplierOrder and
        // SupplierDeliveryList), and ToReceiptItemOrigin below maps those two kinds back the same
        // way.
        case ReceiptItemOrigin.PurchaseOrder:
          return BradefenObjectKindNumeric.SupplierOrder;

        case ReceiptItemOrigin.Repair:
          return BradefenObjectKindNumeric.SupplierDeliveryList;

        case ReceiptItemOrigin.SupplierInvoice:
          return BradefenObjectKindNumeric.SupplierInvoice;

        // These origins have no receipt kind. HelpdeskClass still converts to Helpdesk in
        // ToReceiptItemOrigin, so HelpdeskClass → Helpdesk → null does not round-trip.
        case ReceiptItemOrigin.ContractArticleFromOrder:
        case ReceiptItemOrigin.Helpdesk:
          return null;
      }


      // If this location is reached, the programmer failed to extend the switch above
      // every time the values of the enums change.
      return null;
    }

    /// <summary>
    /// Reverse mapping from an object kind to the origin of a receipt item. Any kind without a
    /// case, including every non-receipt kind, returns null.
    /// </summary>
    public static ReceiptItemOrigin? ToReceiptItemOrigin(this BradefenObjectKindNumeric receiptKind)
    {
      switch (receiptKind)
      {
        case BradefenObjectKindNumeric.OrderClass:
          return ReceiptItemOrigin.Order;

        case BradefenObjectKindNumeric.DeliveryListClass:
          return ReceiptItemOrigin.DeliveryList;

        case BradefenObjectKindNumeric.OfferClass:
          return ReceiptItemOrigin.Offer;

        case BradefenObjectKindNumeric.InvoiceClass:
          return ReceiptItemOrigin.Invoice;

        case BradefenObjectKindNumeric.CreditVoucherClass:
          return ReceiptItemOrigin.CreditVoucher;

        case BradefenObjectKindNumeric.PickupListClass:
          return ReceiptItemOrigin.PickupList;

        // Contract has no case in ToReceiptKind, so converting this result back gives null.
        case BradefenObjectKindNumeric.ContractClass:
          return ReceiptItemOrigin.Contract;

        case BradefenObjectKindNumeric.SupplierDeliveryList:
          return ReceiptItemOrigin.Repair;

        case BradefenObjectKindNumeric.SupplierInvoice:
          return ReceiptItemOrigin.SupplierInvoice;

        case BradefenObjectKindNumeric.SupplierOrder:
          return ReceiptItemOrigin.PurchaseOrder;

        case BradefenObjectKindNumeric.HelpdeskClass:
          return ReceiptItemOrigin.Helpdesk;
      }


      // If this location is reached, the programmer failed to extend the switch above
      // every time the values of the enums change.
      return null;
    }
  }
}
