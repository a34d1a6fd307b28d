/*
 * Lets callers handle the many receipt DTO classes alike by testing each one's concrete type.
 * IsPreviousVersion recognises the version classes, and GetOriginalReceiptI3D uses it to choose
 * between the receipt's own I3D and an OriginalI3D read by reflection. GetReceiptItems and
 * SetReceiptItems map each receipt class to its typed item list, copying into a base-typed list
 * and back, so items can be read, edited and written back without knowing the class.
 * GetTemporaryId gives an item a string key kept in its AttachedData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Data.WebServices.Sales.Receipts.Invoices;
using Bradefen.Data.WebServices.Sales.Receipts.Offers;
using Bradefen.Data.WebServices.Sales.Receipts.Orders;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierCreditVouchers;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierDeliveryLists;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierInvoices;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders;

namespace TaldaLia.Bradefen.WebServices.Extensions
{
    public static class ReceiptExtensions
    {
        /// <summary>
        /// Only the eight listed classes count; supplier delivery lists, supplier invoices and
        /// supplier credit vouchers are not tested, and a null receipt matches nothing and gives
        /// false.
        /// </summary>
        public static bool IsPreviousVersion(this ReceiptBaseDTO receipt)
        {
            return receipt is ReceiptOfferVersionDTO
                || receipt is ReceiptOrderVersionDTO
                || receipt is global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListVersionDTO
                || receipt is global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListVersionDTO
                || receipt is ReceiptInvoiceVersionDTO
                || receipt is global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherVersionDTO
                || receipt is ReceiptSupplierOrderVersionDTO
                || receipt is ReceiptContractVersionDTO;
        }

        /// <summary>
        /// A current receipt returns its own I3D, and a null receipt fails on that access. For a
        /// version, the property is looked up by name on the runtime type, so each version class
        /// needs its own public OriginalI3D; nameof only borrows the name from the offer version
        /// class.
        /// </summary>
        public static int GetOriginalReceiptI3D(this ReceiptBaseDTO receipt)
        {
            if (!receipt.IsPreviousVersion()) return receipt.I3D;

            PropertyInfo property = receipt.GetType().GetProperty(nameof(ReceiptOfferVersionDTO.OriginalI3D));
            // GetProperty returns null when no such public property exists, which makes GetValue
            // throw; the unboxing cast needs the value to be a boxed int.
            return (int)property.GetValue(receipt);
        }

        /// <summary>
        /// Each branch copies the typed Items into a new base-typed list. Adding or removing
        /// entries there leaves the receipt unchanged until SetReceiptItems is called, while the
        /// item objects themselves are shared.
        /// </summary>
        public static List<ReceiptItemBaseDTO> GetReceiptItems(this ReceiptBaseDTO receipt)
        {
            if (receipt is ReceiptOfferDTO offer) return offer.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptOrderDTO order) return order.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListDTO dli) return dli.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListDTO pli) return pli.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptInvoiceDTO invoice) return invoice.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherDTO cv) return cv.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptSupplierOrderDTO supplierOrder) return supplierOrder.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptSupplierDeliveryListDTO supplierDeliveryList) return supplierDeliveryList.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptSupplierInvoiceDTO supplierInvoice) return supplierInvoice.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptSupplierCreditVoucherDTO supplierCV) return supplierCV.Items.Cast<ReceiptItemBaseDTO>().ToList();
            if (receipt is ReceiptContractDTO contract) return contract.Items.Cast<ReceiptItemBaseDTO>().ToList();

            // Any other receipt class, or a null receipt, ends here.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Each element is cast to the item class of the receipt's concrete type. An element of
        /// another class throws from Cast inside ToList, before Items is assigned, so the receipt
        /// keeps its old list.
        /// </summary>
        public static void SetReceiptItems(this ReceiptBaseDTO receipt, IList<ReceiptItemBaseDTO> receiptItems)
        {
            if (receipt is ReceiptOfferDTO offer) { offer.Items = receiptItems.Cast<ReceiptOfferItemDTO>().ToList(); return; }
            if (receipt is ReceiptOrderDTO order) { order.Items = receiptItems.Cast<ReceiptOrderItemDTO>().ToList(); return; }
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListDTO dli) { dli.Items = receiptItems.Cast<global::Bradefen.Data.WebServices.Sales.Receipts.DeliveryLists.ReceiptDeliveryListItemDTO>().ToList(); return; }
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListDTO pli) { pli.Items = receiptItems.Cast<global::Bradefen.Data.WebServices.Sales.Receipts.PickupLists.ReceiptPickupListItemDTO>().ToList(); return; }
            if (receipt is ReceiptInvoiceDTO invoice) { invoice.Items = receiptItems.Cast<ReceiptInvoiceItemDTO>().ToList(); return; }
            if (receipt is global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherDTO cv) { cv.Items = receiptItems.Cast<global::Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers.ReceiptCreditVoucherItemDTO>().ToList(); return; }
            if (receipt is ReceiptSupplierOrderDTO supplierOrder) { supplierOrder.Items = receiptItems.Cast<ReceiptSupplierOrderItemDTO>().ToList(); return; }
            if (receipt is ReceiptSupplierDeliveryListDTO supplierDeliveryList) { supplierDeliveryList.Items = receiptItems.Cast<ReceiptSupplierDeliveryListItemDTO>().ToList(); return; }
            if (receipt is ReceiptSupplierInvoiceDTO supplierInvoice) { supplierInvoice.Items = receiptItems.Cast<ReceiptSupplierInvoiceItemDTO>().ToList(); return; }
            if (receipt is ReceiptSupplierCreditVoucherDTO supplierCV) { supplierCV.Items = receiptItems.Cast<ReceiptSupplierCreditVoucherItemDTO>().ToList(); return; }
            if (receipt is ReceiptContractDTO contract) { contract.Items = receiptItems.Cast<ReceiptContractItemDTO>().ToList(); return; }

            // Unknown receipt classes or a null receipt end here with nothing changed.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Creates AttachedData when missing, then fetches the "TemporaryId" entry, whose factory
        /// supplies a new GUID string. A value of another type under that key comes back as null
        /// because of the as cast.
        /// </summary>
        public static string GetTemporaryId(this ReceiptItemBaseDTO self)
        {
            Guard.NotNull(self, nameof(self));

            if (self.AttachedData == null) self.AttachedData = new Dictionary<string, object>();

            return self.AttachedData.GetOrAdd("TemporaryId", () => Guid.NewGuid().ToString()) as string;
        }
    }
}
