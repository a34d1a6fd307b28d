namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// Type numbers of supplier booking data (BookKeepingExportSupplierBookingDataDTO.Type): 1 is a supplier invoice, anything else a supplier credit voucher.
/// </summary>
public static class SupplierGoodInExportTypes
{
    public const int TypeDocumentInvoice = 1;
}
