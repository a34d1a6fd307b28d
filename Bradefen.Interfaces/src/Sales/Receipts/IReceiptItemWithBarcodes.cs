/*
 * Receipt item carrying a settable list of barcode entries.
 */
using System.Collections.Generic;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithBarcodes : IReceiptItemBase
    {
        IList<ReceiptItemBarcode> Barcodes { get; set; }
    }
}
