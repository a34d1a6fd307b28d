/*
 * Receipt item with a nullable delivery date of its own.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithDeliveryDate : IReceiptItemBase
    {
        DateTime? DeliveryDate { get; set; }
    }
}
