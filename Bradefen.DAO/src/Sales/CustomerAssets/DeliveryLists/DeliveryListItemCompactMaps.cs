/*
 * Maps the delivery list item database view onto DeliveryListItemCompact, adding delivery-list
 * columns to those the receipt item base mapping sets up. The constructor names the view, marks
 * the entity read-only, then maps a purchase order number, a delivery date and eight price totals.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.DeliveryLists
{
    /// <summary>
    /// Fluent NHibernate mapping class mapping DeliveryListItemCompact entities database view to domain
    /// </summary>
    public class DeliveryListItemCompactMaps : ReceiptItemCompactBaseMaps<DeliveryListItemCompact>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeliveryListItemCompactMaps"/> class
        /// </summary>
        public DeliveryListItemCompactMaps()
        {
            // The name points at a database view rather than a table, which is why the mapping is
            // made read-only next.
            Table("cvw_DeliveryListPos");
            // NHibernate treats these entities as immutable, so changes to loaded items are not
            // written back.
            ReadOnly();

            // db field specific mappings
            Map(f => f.PurchaseOrderNumber).Column("PurchaseOrderNumber").Nullable().Length(50);
            Map(f => f.DeliveryDate).Column("DeliveryDate").Nullable();
            // The eight totals form net and tax pairs in four variants; each is declared
            // non-nullable, unlike the two columns above.
            Map(f => f.NetPriceTotalComplete).Column("NetPriceTotalComplete").Not.Nullable();
            Map(f => f.TaxPriceTotalComplete).Column("TaxPriceTotalComplete").Not.Nullable();
            Map(f => f.NetPriceTotalFCComplete).Column("NetPriceTotalFCComplete").Not.Nullable();
            Map(f => f.TaxPriceTotalFCComplete).Column("TaxPriceTotalFCComplete").Not.Nullable();
            Map(f => f.NetPurchasePriceTotalComplete).Column("NetPurchasePriceTotalComplete").Not.Nullable();
            Map(f => f.TaxPurchasePriceTotalComplete).Column("TaxPurchasePriceTotalComplete").Not.Nullable();
            Map(f => f.NetPurchasePriceTotalFCComplete).Column("NetPurchasePriceTotalFCComplete").Not.Nullable();
            Map(f => f.TaxPurchasePriceTotalFCComplete).Column("TaxPurchasePriceTotalFCComplete").Not.Nullable();
        }
    }
}
