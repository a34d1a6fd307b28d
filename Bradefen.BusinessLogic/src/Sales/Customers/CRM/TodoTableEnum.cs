/*
 * Seven table kinds, from offers through credit vouchers to activities.
 */
namespace Bradefen.BusinessLogic.Sales.Customers.CRM
{
    public enum TodoTableEnum
    {
        Offer,
        Order,
        DeliveryList,
        PickupList,
        Invoice,
        CreditVoucher,
        Activity
    }
}
