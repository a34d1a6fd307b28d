namespace Bradefen.BusinessLogic.Sales.Receipts.SupplierReceiptDocuments.ScanSupplierReceiptDocument.PdfScanning.StrategyHandler;

/// <summary>
/// What a strategy handler found in a document (IPdfScanStrategyHandler.TryFindValue).
/// </summary>
public class StrategyHandlerResult
{
}
