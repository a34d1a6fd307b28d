/*
 * Origin of a freight article setting: Customer (zero) or ExtendedSearch.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public enum FreightArticleSettingKind
    {
        Customer,
        ExtendedSearch
    }
}
