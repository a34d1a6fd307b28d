/*
 * Receipt-level nullable delivery date, separate from item delivery dates.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithDeliveryDate : IReceiptBase
    {
        DateTime? DeliveryDate { get; set; }
    }
}
