/*
 * Exports one invoice whose two items go to different profit-and-loss accounts, then checks that
 * each split booking line in the semicolon-separated output carries its own gross amount.
 */
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.DataExchange.BookKeeping.Addison;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Host.Tests.Gateway;

public class BookKeepingExportAddisonTests
{
    /// <summary>
    /// Every item gets a 19 percent rate and the same amounts in home and foreign currency, so only
    /// account and amount set the items apart.
    /// </summary>
    private static BookKeepingReceiptItem Item(string code, int account, decimal net, decimal tax) => new()
    {
        Articlecode = code, ProfitAndLossAccount = account, TaxRate = 19m, VATCode = "3", NetPriceTotalComplete = net,
        NetPriceTotalFCComplete = net, TaxPriceTotalComplete = tax, TaxPriceTotalFCComplete = tax
    };

    [Fact]
    public void InvoiceSplitOverTwoAccounts_EachSplitLineCarriesItsOwnAmount()
    {
        var receipt = new BookKeepingReceipt
        {
            Type = BookKeepingReceiptKind.Invoice, Number = 7, AddressName = "Müller GmbH", AddressBookKeepingNumber = "10001",
            Date = new DateTime(2024, 3, 5), CurrencyISOCode = "EUR", NetPriceComplete = 300.00m, NetPriceFCComplete = 300.00m,
            TaxPriceComplete = 57.00m, TaxPriceFCComplete = 57.00m,
            Items = [Item("A-1", 8400, 100.00m, 19.00m), Item("A-2", 8401, 200.00m, 38.00m)]
        };

        var result = new BookKeepingExportAddison().GetReceiptsBookingData([receipt], new BookKeepingExportConfiguration(), new BookKeepingExportUserSettings());

        // The first two non-empty lines are skipped, and the two split lines that remain are cut
        // into their fields.
        var splitLines = ((string)result.File).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Skip(2).Select(l => l.Split(';')).ToList();
        // Field 3 holds the account and field 21 the gross amount: 100.00 plus 19.00 gives 119.00
        // and 200.00 plus 38.00 gives 238.00, each written with a decimal point.
        Assert.Equal([("8400", "119.00"), ("8401", "238.00")], splitLines.Select(c => (c[3], c[21])));
    }
}
