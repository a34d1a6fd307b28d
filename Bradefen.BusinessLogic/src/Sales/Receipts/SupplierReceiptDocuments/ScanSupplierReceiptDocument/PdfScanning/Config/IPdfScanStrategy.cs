namespace Bradefen.BusinessLogic.Sales.Receipts.SupplierReceiptDocuments.ScanSupplierReceiptDocument.PdfScanning.Config;

/// <summary>
/// A configured way of finding one value in a scanned supplier document; each kind of strategy has a
/// handler (IPdfScanStrategyHandler.StrategyType) that applies it.
/// </summary>
public interface IPdfScanStrategy
{
}
