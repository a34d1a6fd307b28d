/*
 * Each handler serves one strategy class, named by StrategyType; TryFindValue applies such a
 * strategy to a DevExpress PdfDocumentProcessor and returns a StrategyHandlerResult.
 */
using System;
using Bradefen.BusinessLogic.Sales.Receipts.SupplierReceiptDocuments.ScanSupplierReceiptDocument.PdfScanning.Config;
using DevExpress.Pdf;

namespace Bradefen.BusinessLogic.Sales.Receipts.SupplierReceiptDocuments.ScanSupplierReceiptDocument.PdfScanning.StrategyHandler
{
    public interface IPdfScanStrategyHandler
    {
        Type StrategyType { get; }

        StrategyHandlerResult TryFindValue(IPdfScanStrategy strategy, PdfDocumentProcessor processor);
    }
}
