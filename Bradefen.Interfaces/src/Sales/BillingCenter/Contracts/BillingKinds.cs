/*
 * Advance or arrears billing, values 0 and 1, with German display labels in Description.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    public enum BillingKinds
    {
        [Description("vorschüssig")]
        Billingadvance,
        [Description("nachschüssig")]
        Billingarrear,
    }
}
