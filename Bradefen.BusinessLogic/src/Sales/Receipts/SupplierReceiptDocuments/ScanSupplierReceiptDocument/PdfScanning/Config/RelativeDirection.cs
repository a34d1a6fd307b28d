/*
 * Three directions, right, left or down, used by the PDF scanning config.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts.SupplierReceiptDocuments.ScanSupplierReceiptDocument.PdfScanning.Config;

public enum RelativeDirection
{
    Right,
    Left,
    Down
}
