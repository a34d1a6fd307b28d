/*
 * Receipt item with a nullable preparation date of its own.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithPreparationDate : IReceiptItemBase
    {
        DateTime? PreparationDate { get; set; }
    }
}
