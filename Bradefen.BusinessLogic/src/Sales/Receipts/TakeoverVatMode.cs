/*
 * Three VAT takeover levels: none, only custom VAT rates, or all.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts
{
    public enum TakeoverVatMode
    {
        No,
        OnlyCustomVats,
        Yes
    }
}
