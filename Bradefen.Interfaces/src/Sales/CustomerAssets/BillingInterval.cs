/*
 * Billing intervals for customer assets; None is zero, ByRelease is five.
 */
namespace Bradefen.Interfaces.Sales.CustomerAssets
{
    public enum BillingInterval
    {
        None,
        Immediately,
        Daily,
        Weekly,
        Monthly,
        ByRelease
    }
}
