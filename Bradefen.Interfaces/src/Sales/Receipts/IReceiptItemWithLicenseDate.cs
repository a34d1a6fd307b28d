/*
 * Receipt item with a nullable license date of its own.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithLicenseDate : IReceiptItemBase
    {
        DateTime? LicenseDate { get; set; }
    }
}
