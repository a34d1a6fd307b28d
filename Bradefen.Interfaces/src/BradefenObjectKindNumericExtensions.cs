/*
 * Extension methods that classify a BradefenObjectKindNumeric value as a receipt kind by
 * membership in fixed lists. IsCustomerReceipt checks seven customer kinds, IsSupplierReceipt
 * checks five supplier kinds, and IsReceipt is true when either one holds.
 */
using System;
using System.Linq;

namespace Bradefen.Interfaces
{
    public static class BradefenObjectKindNumericExtensions
    {
        public static bool IsReceipt(this BradefenObjectKindNumeric objectKind)
        {
            return objectKind.IsSupplierReceipt() || objectKind.IsCustomerReceipt();
        }

        public static bool IsCustomerReceipt(this BradefenObjectKindNumeric objectKind)
        {
            // A new array is built on each call and searched linearly with LINQ Contains; any kind
            // not listed in one of the two arrays makes all three methods return false.
            return new[] { BradefenObjectKindNumeric.OfferClass, BradefenObjectKindNumeric.OrderClass, BradefenObjectKindNumeric.DeliveryListClass, BradefenObjectKindNumeric.InvoiceClass, BradefenObjectKindNumeric.CreditVoucherClass, BradefenObjectKindNumeric.PickupListClass, BradefenObjectKindNumeric.ContractClass }
                .Contains(objectKind);
        }

        public static bool IsSupplierReceipt(this BradefenObjectKindNumeric objectKind)
        {
            return new[] { BradefenObjectKindNumeric.SupplierOffer, BradefenObjectKindNumeric.SupplierOrder, BradefenObjectKindNumeric.SupplierDeliveryList, BradefenObjectKindNumeric.SupplierInvoice, BradefenObjectKindNumeric.SupplierCreditVoucher }
                .Contains(objectKind);
        }
    }
}
