/*
 * Serializable e-mail recipient kinds, each selecting all receipts of one type for a customer:
 * offers, orders, delivery lists, pickup lists, invoices or credit vouchers.
 */
using System.Runtime.Serialization;
namespace Bradefen.Interfaces.Sales.Receipts
{
    [DataContract]
    public enum EmailRecipientKind
    {
        [EnumMember]
        AllOffersFromCustomer,
        [EnumMember]
        AllOrdersFromCustomer,
        [EnumMember]
        AllDeliveryListsFromCustomer,
        [EnumMember]
        AllPickupListsFromCustomer,
        [EnumMember]
        AllInvoicesFromCustomer,
        [EnumMember]
        AllCreditVouchersFromCustomer
    }
}
