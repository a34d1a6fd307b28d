/*
 * Eight online operations, each tagged with a Description string that differs from the member
 * name, for example SupplierOrderRequest carries purchaseOrderRequest. Code that needs that string
 * must read the attribute, because ToString returns the member name.
 */
using System.ComponentModel;

namespace TaldaLia.Bradefen.APIs.EgisDataAccess
{
    public enum EgisOnlineFunction
    {
        [Description("purchaseOrderRequest")]
        SupplierOrderRequest,

        [Description("purchaseOrderQuery")]
        SupplierOrderQuery,

        [Description("purchaseOrderConfirmationQuery")]
        OrderResponseQuery,

        [Description("deliveryNoteQuery")]
        DeliveryNoteQuery,

        [Description("invoiceQuery")]
        InvoiceQuery,

        [Description("purchaseOrderFullQuery")]
        FullQuery,

        [Description("distributorListQuery")]
        DistributorListQuery,

        [Description("searchQuery")]
        ArticleSearch
    }
}
