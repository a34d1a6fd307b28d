/*
 * Maps AccountSupplier to table AccountSuppliers with columns named after the properties. It holds
 * supplier numbers, receipt conditions per document kind, freight and order limits, bookkeeping
 * export state and per-document comments. Every link, such as warehouse, root directory or export
 * employee, is a plain integer key. No related objects are mapped.
 */
using Bradefen.Data.Entities.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts;

/// <summary>
/// Table AccountSuppliers (created by update script 10257 from a missing statement collection; the columns carry the
/// property names, as the account views read OwnCustomerNumber, ItScopeSupplierNumber and EgisSupplierNumber).
/// </summary>
public class AccountSupplierMaps : ClassMap<AccountSupplier>
{
    public AccountSupplierMaps()
    {
        Table("AccountSuppliers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.BookKeepingExportDate).Nullable();
        // Number is not marked Nullable, unlike the external supplier numbers further down.
        Map(m => m.Number);
        // There is one receipt-condition key per document kind: offer, order, invoice, delivery
        // offer, credit voucher and delivery order. Each may be empty on its own, with delivery
        // order mapped separately.
        Map(m => m.ReceiptConditionOfferI3D).Nullable();
        Map(m => m.ReceiptConditionOrderI3D).Nullable();
        Map(m => m.ReceiptConditionInvoiceI3D).Nullable();
        Map(m => m.ReceiptConditionDeliveryOfferI3D).Nullable();
        Map(m => m.ReceiptConditionCreditVoucherI3D).Nullable();
        Map(m => m.TradersGuideSupplierI3D).Nullable();
        Map(m => m.RootDirI3D).Nullable();
        Map(m => m.ReceiptConditionDeliveryOrderI3D).Nullable();
        Map(m => m.LimitCalculationKind).Nullable();
        Map(m => m.BookKeepingExportEmployeeI3D).Nullable();
        Map(m => m.WarehouseI3D).Nullable();
        Map(m => m.SupplierClassification).Nullable();
        Map(m => m.EDIKind).Nullable();
        // These flags carry no Nullable mark; RMANeeded below is the only flag marked Nullable.
        Map(m => m.IsDiscountAtPriceBase);
        Map(m => m.IsExclusiveOfVAT);
        Map(m => m.IsBookKeepingExportDone);
        Map(m => m.IsBookKeepingExportDeaktivated);
        Map(m => m.IsIsoCertified);
        Map(m => m.IsManufacturer);
        Map(m => m.IsDistributor);
        Map(m => m.IsCarrier);
        Map(m => m.RMANeeded).Nullable();
        Map(m => m.FreightCostFree);
        Map(m => m.IsDirectDelivery);
        Map(m => m.FreightCostFreeAtDirectDelivery);
        // The amounts from Discount to SmallQuantitiesExtraChargeAtDirectDelivery have no length
        // or Nullable setting. Each direct-delivery value sits beside its normal counterpart.
        Map(m => m.Discount);
        Map(m => m.Limit);
        Map(m => m.FreightCost);
        Map(m => m.MinimumOrderValue);
        Map(m => m.SmallQuantitiesExtraCharge);
        Map(m => m.FreightCostDirectDelivery);
        Map(m => m.MinimumOrderValueAtDirectDelivery);
        Map(m => m.SmallQuantitiesExtraChargeAtDirectDelivery);
        Map(m => m.BookKeepingNumber).Nullable();
        Map(m => m.OwnCustomerNumber).Nullable();
        // Every per-document comment is unbounded in length, including CommentCreditVoucher
        // further down.
        Map(m => m.CommentOffer).Length(int.MaxValue).Nullable();
        Map(m => m.CommentOrder).Length(int.MaxValue).Nullable();
        Map(m => m.CommentDeliveryList).Length(int.MaxValue).Nullable();
        Map(m => m.CommentInvoice).Length(int.MaxValue).Nullable();
        Map(m => m.IsAlkaSupplier);
        Map(m => m.PbsEasySupplierNumber).Nullable();
        Map(m => m.PbsEasyX400MailAddress).Nullable();
        Map(m => m.CarrierShortSign).Nullable();
        Map(m => m.CommentCreditVoucher).Length(int.MaxValue).Nullable();
        Map(m => m.BookKeepingCollectionAccount).Nullable();
        Map(m => m.RMAInfo).Nullable();
        Map(m => m.WEEE).Nullable();
        Map(m => m.EgisSupplierNumber).Nullable();
        Map(m => m.ItScopeSupplierNumber).Nullable();
    }
}
