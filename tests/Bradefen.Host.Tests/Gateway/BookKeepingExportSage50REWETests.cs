/*
 * Checks that a supplier document with no bookkeeping number is not exported but reported in the
 * fail list, with a message that names its number.
 */
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.DataExchange.BookKeeping.Sage50REWE;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;

namespace Bradefen.Host.Tests.Gateway;

public class BookKeepingExportSage50REWETests
{
    [Fact]
    public void SupplierDocumentWithoutBookKeepingNumber_IsListedAsFailed()
    {
        // Only type, number and one empty position are set, so no bookkeeping number is present.
        var document = new BookKeepingExportSupplierBookingDataDTO { Type = 1, Number = 8, Items = [new BookKeepingExportSupplierBookingPosDataDTO()] };

        new BookKeepingExportSage50REWE().GetSupplierBookingData([document], new BookKeepingExportConfiguration(), out var failList);

        Assert.Equal("Die WE-Kalkulation 8 kann nicht exportiert werden. Keine Buchhaltungsnummer des Kunden vorhanden.", Assert.Single(failList).Caption);
    }
}
