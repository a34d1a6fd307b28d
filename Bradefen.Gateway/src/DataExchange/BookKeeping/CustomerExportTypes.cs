namespace Bradefen.Gateway.DataExchange.BookKeeping;

/// <summary>
/// Type numbers of customer booking data (BookKeepingExportCustomerBookingDataDTO.Type): 1 is an invoice, anything else a credit voucher.
/// </summary>
public static class CustomerExportTypes
{
    public const int TypeDocumentInvoice = 1;
}
