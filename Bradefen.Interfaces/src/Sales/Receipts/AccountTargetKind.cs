/*
 * Six account target kinds; Inland is zero and therefore the default.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public enum AccountTargetKind
    {
        Inland,
        EUState,
        Overseas,
        ReverseCharge,
        RevenueFromSetting,
        RevenueFromVAT
    }
}
