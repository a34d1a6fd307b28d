/*
 * Covers the EDI gateways in both directions. It tests an XML purchase-order importer read from a
 * stream, the ToString layout of an import address, and the invoice export that picks its handler
 * by gateway kind. It also round-trips element types of three gateways through XmlSerializer.
 * Import results carry Success, Message and Data, and in the failure cases checked Data is null
 * and Message is set.
 */
using System.Text;
using System.Xml.Serialization;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.EDI;
using Bradefen.Data.Entities.Import.Asset;
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using Bradefen.Gateway.EDI_Also.Order;
using Bradefen.Gateway.EDI_EGIS;
using Bradefen.Gateway.EDI_Jaltalia;
using Bradefen.Gateway.Export.EDI;
using Bradefen.Gateway.Import.EDI;

namespace Bradefen.Host.Tests.Gateway;

public class EdiGatewayTests
{
    /// <summary>
    /// Importers read from a stream, so documents are handed over as UTF-8 bytes in a MemoryStream.
    /// </summary>
    private static MemoryStream Utf8(string text) => new(Encoding.UTF8.GetBytes(text));

    [Fact]
    public void AvnetOrder_IsImported()
    {
        // A minimal order: sender ID, currency, delivery terms and one line item with product
        // number, quantity, net position sum and requested date.
        const string document = """
            <PurchaseOrder>
              <SenderEnvelope><SenderID>K-1001</SenderID></SenderEnvelope>
              <Header><Currency>EUR</Currency><TermsOfDelivery>DAP</TermsOfDelivery></Header>
              <LineItem>
                <ProductNumber type="Distributor">AV-77</ProductNumber>
                <Quantity>3</Quantity>
                <MonetaryAmount type="SumNetPosition">100</MonetaryAmount>
                <DateStamp type="Request">20240315</DateStamp>
              </LineItem>
            </PurchaseOrder>
            """;

        var importer = new Avnet();
        var result = importer.ImportOrder(Utf8(document));

        Assert.Equal(EdiGatewayKind.Avnet, importer.GatewayKind);
        Assert.True(result.Success, result.Message);
        Assert.Equal(("K-1001", "EUR", "DAP"), (result.Data.CustomerNumber, result.Data.Currency, result.Data.DeliveryCondition));
        var position = Assert.Single(result.Data.Positions);
        // Traced: a net position sum of 100 over quantity 3 gives a unit price of 33.33, rounded
        // to two decimals, and the eight-digit request stamp becomes the delivery date.
        Assert.Equal(("AV-77", 3m, 33.33m, new DateTime(2024, 3, 15)), (position.ArticleCode, position.Quantity, position.Price, position.DeliveryDate));
    }

    /// <summary>
    /// The first document breaks off mid-element and is not well-formed XML; the second has
    /// quantity 0, which leaves nothing to divide the position sum by.
    /// </summary>
    [Theory]
    [InlineData("<PurchaseOrder><LineItem><Quantity>2</Quantity>")]
    [InlineData("<PurchaseOrder><LineItem><Quantity>0</Quantity><MonetaryAmount type=\"SumNetPosition\">5</MonetaryAmount></LineItem></PurchaseOrder>")]
    public void MalformedAvnetOrder_GivesFailedResultWithMessage(string document)
    {
        // Bad input is expected to come back as a failed result, not as a thrown exception.
        var result = new Avnet().ImportOrder(Utf8(document));

        Assert.False(result.Success);
        Assert.Null(result.Data);
        Assert.False(string.IsNullOrEmpty(result.Message));
    }

    [Fact]
    public void ImportOrderAddress_ToString_GivesStreetThenPostCodeAndCityThenCountry()
    {
        var address = new ImportOrderAddress { Company = "Muster AG", Street = "Hauptstr. 1", PostCode = "3000", City = "Bern", CountryCode = "CH" };

        // Company, street, postcode and city, and country code each end with a newline, which is
        // why the expected join ends with an empty part.
        Assert.Equal(string.Join(Environment.NewLine, "Muster AG", "Hauptstr. 1", "3000 Bern", "CH", ""), address.ToString());
    }

    [Fact]
    public void InvoiceExport_IsDispatchedByGatewayKind()
    {
        var export = new EDIGatewayExport();
        // One empty invoice is enough to reach the dispatch.
        var invoices = new List<InvoiceCompact> { new() };

        // A known kind is expected to run without throwing.
        export.Export(new EDIGatewaySetting { EDIKind = EdiGatewayKind.BbgBundesbeschaffung }, invoices, new AppUser());
        // An undefined enum value such as 99 is expected to throw ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => export.Export(new EDIGatewaySetting { EDIKind = (EdiGatewayKind)99 }, invoices, new AppUser()));
        // A null user is expected to throw ArgumentNullException even with default settings.
        Assert.Throws<ArgumentNullException>(() => export.Export(new EDIGatewaySetting(), invoices, null));
    }

    [Fact]
    public void AlsoEgisAndJaltaliaElements_AreWrittenAndReadBack()
    {
        // The enum member is expected to be written under its XML name 0002, not under its C#
        // name.
        Assert.Equal(ttypelocation.Item0002, RoundTrip(ttypelocation.Item0002, ">0002</Location>"));
        Assert.Equal(OrderTypeCategorie.Online, RoundTrip(OrderTypeCategorie.Online, ">Online</OrderTypeCategorie>"));
        var address = RoundTrip(new AddressType { Name1 = "Muster AG", City = "Bern", PostalCode = "3000" }, ">Muster AG</Name1>");
        Assert.Equal(("Muster AG", "Bern", "3000"), (address.Name1, address.City, address.PostalCode));
    }

    /// <summary>
    /// Serializes the value, checks that the text contains the given fragment, and deserializes the
    /// same text so the caller can compare the fields.
    /// </summary>
    private static T RoundTrip<T>(T value, string expectedXml)
    {
        var serializer = new XmlSerializer(typeof(T));
        var text = new StringWriter();
        serializer.Serialize(text, value);
        Assert.Contains(expectedXml, text.ToString());
        return (T)serializer.Deserialize(new StringReader(text.ToString()))!;
    }
}
