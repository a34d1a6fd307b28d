/*
 * Receipt referencing an external delivery list by nullable date and number string.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithExternalDeliveryListReference : IReceiptBase
    {
        DateTime? ExternalDeliveryListDate { get; set; }
        string ExternalDeliveryListNumber { get; set; }
    }
}
