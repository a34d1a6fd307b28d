/*
 * Exports supplier invoices in the line-based format and checks the exact text. The output holds
 * two header lines, one receipt line with negated gross amounts, and one counter-account line per
 * item. A receipt whose item has no expense account is listed as failed instead. A second test
 * checks that a net total with three decimals is exported within a time limit.
 */
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.DataExchange.BookKeeping.GDI;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Host.Tests.Gateway;

public class BookKeepingExportGdiTests
{
    /// <summary>
    /// Builds a one-item supplier invoice; the account parameter lets a test give the item no
    /// expense account by passing 0, and the address name contains a comma.
    /// </summary>
    private static BookKeepingReceipt Receipt(int number, int account) => new()
    {
        Type = BookKeepingReceiptKind.SupplierInvoice, Number = number, AddressName = "Müller, Meier GmbH", AddressBookKeepingNumber = "70001",
        Date = new DateTime(2024, 3, 5), ExternalReceiptDate = new DateTime(2024, 3, 1), ExternalReceiptNumber = "L-9", PaymentConditionsText = "30 Tage",
        CurrencyISOCode = "EUR", NetPriceComplete = 100.00m, NetPriceFCComplete = 100.00m, TaxPriceComplete = 19.00m, TaxPriceFCComplete = 19.00m,
        Items =
        [
            new BookKeepingReceiptItem
            {
                Articlecode = "A-1", ProfitAndLossAccount = account, TaxRate = 19m, VATCode = "9", NetPriceTotalComplete = 100.00m,
                NetPriceTotalFCComplete = 100.00m, TaxPriceTotalComplete = 19.00m, TaxPriceTotalFCComplete = 19.00m
            }
        ]
    };

    [Fact]
    public void SupplierInvoice_IsWrittenWithFlippedSigns_AndAReceiptWithoutAccountIsListedAsFailed()
    {
        // Account 0 counts as no expense account.
        var failing = Receipt(8, 0);

        var result = new BookKeepingExportGDI().GetReceiptsBookingData([Receipt(7, 3400), failing], new BookKeepingExportConfiguration(), new BookKeepingExportUserSettings());

        var lines = ((string)result.File).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        // Traced: gross is 100.00 plus 19.00, written as -119.00 for a supplier invoice; dates use
        // two-digit day, month and year; the comma in the name becomes a period, followed by a
        // dash and the receipt number. The item line holds account 3400, net 100.00, tax 19.00 and
        // VAT code 9, and the failing receipt adds no lines.
        Assert.Equal(["[GDI-Fibu]", "[ANSI]",
            "[Bu]=70001<Art>=R<BNr>=7<Dat>=050324<Txt>=Müller. Meier GmbH - 7<Btr>=-119.00<RBt>=-119.00<BDa>=010324<SpV>=N<S1T>=0<S1%>=0<S2T>=0<S2%>=0<NTg>=0<BlL>=L-9<ISO>=EUR",
            "<GKt>=3400<Btr>=100.00<StB>=19.00<StS>=9"], lines);
        // Only the failing receipt is listed, with a message naming its number and the article
        // code.
        Assert.Equal("Li-Rechnung 8: Artikel A-1 hat kein Aufwandskonto.", Assert.Single(result.FailedList, f => f.Key == failing).Value);
    }

    [Fact]
    public async Task ReceiptTotalWithMoreThanTwoDecimals_IsExportedWithoutHanging()
    {
        var receipt = Receipt(7, 3400);
        // Three decimals in the net total, more than the two the output uses.
        receipt.NetPriceComplete = 100.004m;

        // Task.Run with WaitAsync turns a hang into a timeout failure after ten seconds instead of
        // blocking the test run.
        var result = await Task.Run(() => new BookKeepingExportGDI().GetReceiptsBookingData([receipt], new BookKeepingExportConfiguration(), new BookKeepingExportUserSettings()))
            .WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Empty(result.FailedList);
    }
}
