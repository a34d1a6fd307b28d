/*
 * Supplies German captions for fields of a scanned supplier receipt. Number and date captions
 * depend on the receipt kind, with a generic receipt wording for any other kind; the order number,
 * net, gross, freight and insurance captions ignore the kind and are the same for every value.
 */
namespace Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments
{
    public static class SupplierPdfScanConfigsReceiptKindExtensions
    {
        public static string GetNumberCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            switch (self)
            {
                case SupplierPdfScanConfigsReceiptKind.Invoice:
                    return "Rechnungsnummer";
                case SupplierPdfScanConfigsReceiptKind.DeliveryList:
                    return "Lieferscheinnummer";
                case SupplierPdfScanConfigsReceiptKind.OrderConfirmation:
                    return "Auftragsbestätigungsnummer";
                // Kinds other than invoice, delivery list and order confirmation, including
                // undefined values, get the generic receipt-number caption.
                default:
                    return "Belegnummer";
            }
        }

        public static string GetDateCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            switch (self)
            {
                case SupplierPdfScanConfigsReceiptKind.Invoice:
                    return "Rechnungsdatum";
                case SupplierPdfScanConfigsReceiptKind.DeliveryList:
                    return "Lieferscheindatum";
                case SupplierPdfScanConfigsReceiptKind.OrderConfirmation:
                    return "Auftragsbestätigungsdatum";
                // Mirrors the number caption's fallback, so both helpers agree on which kinds get
                // specific wording.
                default:
                    return "Belegdatum";
            }
        }

        /// <summary>
        /// The parameter serves only the extension syntax; the result is the same for every kind.
        /// </summary>
        public static string GetOrderNumberCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            return "Eigene Bestellnummer";
        }

        public static string GetNetSumCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            return "Netto Summe";
        }

        public static string GetGrossSumCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            return "Brutto Summe";
        }

        public static string GetFreightCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            return "Fracht";
        }

        public static string GetInsuranceCaption(this SupplierPdfScanConfigsReceiptKind self)
        {
            return "Versicherung";
        }
    }
}
