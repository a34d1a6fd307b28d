/*
 * Standalone billing period bounds as nullable from and to dates.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithValidDate
    {
        DateTime? BillingDateFrom { get; set; }
        DateTime? BillingDateTo { get; set; }
    }
}
