/*
 * Checks EbInterfaceLogic.GenerateFile, which turns a ReceiptInfo into ebInterface invoice XML
 * bytes wrapped in a Result. Receipt builds one invoice with seller, buyer and ship-to parties, an
 * article line, a sum line and one tax part. The tests load the bytes with XDocument and check
 * values, number and date formats, and the element order the schema demands. The last test expects
 * missing VAT ids and parties to give an Error result with one message line per problem and no
 * data.
 */
using System.Xml.Linq;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.Receipts;
using Bradefen.Interfaces.Sales.Receipts;
using TaldaLia.Bradefen.Api.EbInterface;

namespace Bradefen.APIs.Tests;

public class EbInterfaceTests
{
    /// <summary>
    /// Every element and attribute is looked up in this namespace; a lookup without it would find
    /// nothing and read as null.
    /// </summary>
    private static readonly XNamespace Eb = "http://www.ebinterface.at/schema/4p3/";

    private static ReceiptAddressInfo Party(string name, string vatId) =>
        new() { Name = name, VatIdentificationNumber = vatId, AddressStreet = "Weg 1", AddressCity = "Wien", AddressZip = "1010", AddressCountry = "Österreich", AddressCountryID = "AT" };

    private static ReceiptInfo Receipt() => new()
    {
        ReceiptNumber = "R-1",
        ReceiptKind = "Invoice",
        ReceiptDate = new DateTime(2026, 3, 4),
        DeliveryDate = new DateTime(1900, 1, 1),
        CurrencyCode = "EUR",
        SellerTradeParty = Party("Verkäufer", "ATU111"),
        BuyerTradeParty = Party("Käufer", "ATU222"),
        ShipToTradeParty = Party("Lager", null),
        Items =
        [
            new() { ItemKind = ReceiptItemKind.Article, Text = "Maus", Quantity = 2.5m, NetPriceFC = 40m, NetPriceTotalFC = 100m, TaxRate = 20m },
            new() { ItemKind = ReceiptItemKind.SumTotal, Text = "Summe" },
        ],
        PaymentInfo = new ReceiptPaymentInfo
        {
            NetPriceFC = 100m,
            TaxPriceFC = 20m,
            TaxParts = [new() { NetPriceFC = 100m, TaxPriceFC = 20m, TaxRate = 20m }],
            PayeeBank = new BankInfo { AccountOwner = "Verkäufer", Iban = "AT611904300234573201" }
        }
    };

    [Fact]
    public void GenerateFile_WritesTheInvoice()
    {
        Result<byte[]> result = new EbInterfaceLogic().GenerateFile(Receipt());

        Assert.Equal(ResultStatus.Success, result.Status);
        XElement invoice = XDocument.Load(new MemoryStream(result.Data)).Root;
        // Dates are written as yyyy-MM-dd and amounts with two decimals; PayableAmount is the net
        // 100 plus the tax 20.
        Assert.Equal(("R-1", "2026-03-04", "120.00"), ((string)invoice.Element(Eb + "InvoiceNumber"), (string)invoice.Element(Eb + "InvoiceDate"), (string)invoice.Element(Eb + "PayableAmount")));
        Assert.Equal(("EUR", "AT"), ((string)invoice.Attribute(Eb + "InvoiceCurrency"), (string)invoice.Descendants(Eb + "Country").First().Attribute(Eb + "CountryCode")));
        Assert.Null(invoice.Element(Eb + "Delivery").Element(Eb + "Date"));
        // The seller becomes the Biller and keeps its VAT id.
        Assert.Equal("ATU111", (string)invoice.Element(Eb + "Biller").Element(Eb + "VATIdentificationNumber"));
        // Only the article becomes a ListLineItem; the SumTotal item must not be written as a
        // line.
        XElement line = Assert.Single(invoice.Descendants(Eb + "ListLineItem"));
        // Quantity keeps its own digits, "2.5", while unit price, VAT rate and line amount get two
        // decimals.
        Assert.Equal(("2.5", "40.00", "20.00", "100.00"), ((string)line.Element(Eb + "Quantity"), (string)line.Element(Eb + "UnitPrice"), (string)line.Element(Eb + "VATRate"), (string)line.Element(Eb + "LineItemAmount")));
        Assert.Equal("AT611904300234573201", (string)invoice.Descendants(Eb + "IBAN").Single());
    }

    [Fact]
    public void GenerateFile_WritesThePaymentMethodAfterTheAmounts()
    {
        XElement invoice = XDocument.Load(new MemoryStream(new EbInterfaceLogic().GenerateFile(Receipt()).Data)).Root;

        // SkipWhile drops the elements before Tax, so the list fixes the order from Tax to the
        // end: PaymentMethod after the amounts and Comment last.
        Assert.Equal(["Tax", "TotalGrossAmount", "PayableAmount", "PaymentMethod", "Comment"], invoice.Elements().Select(e => e.Name.LocalName).SkipWhile(n => n != "Tax"));
    }

    [Fact]
    public void GenerateFile_WritesTheBankAccountInSchemaOrder()
    {
        ReceiptInfo receipt = Receipt();
        // With a BIC set, the account must list BIC before IBAN and the owner.
        receipt.PaymentInfo.PayeeBank.Bic = "BKAUATWW";

        XElement account = XDocument.Load(new MemoryStream(new EbInterfaceLogic().GenerateFile(receipt).Data)).Root.Descendants(Eb + "BeneficiaryAccount").Single();

        Assert.Equal(["BIC", "IBAN", "BankAccountOwner"], account.Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void GenerateFile_RefusesAReceiptWithoutVatIdsOrShipTo()
    {
        ReceiptInfo receipt = Receipt();
        // A VAT id of only a space must count as missing, like null.
        receipt.SellerTradeParty.VatIdentificationNumber = " ";
        receipt.BuyerTradeParty = null;
        receipt.ShipToTradeParty = null;

        Result<byte[]> result = new EbInterfaceLogic().GenerateFile(receipt);

        Assert.Equal(ResultStatus.Error, result.Status);
        Assert.Null(result.Data);
        // The three changes above must give three non-empty message lines, and the seller's line
        // must name the seller's VAT id.
        Assert.Equal(3, result.Message.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
        Assert.Contains("Umsatzsteuer ID von Verkäufer", result.Message);
    }
}
