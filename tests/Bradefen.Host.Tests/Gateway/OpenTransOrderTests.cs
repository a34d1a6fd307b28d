/*
 * Builds an ORDER with a buyer party and one line item and serializes it with XmlSerializer. The
 * XML is then read twice: first as a plain XDocument, to check element names, attributes and enum
 * text in the BMEcat namespace, and then by deserializing the same text, to check that the values
 * survive the round trip.
 */
using System.Xml.Linq;
using System.Xml.Serialization;
using Bradefen.Gateway.OpenTrans;
using Bradefen.Gateway.OpenTrans1_0;

namespace Bradefen.Host.Tests.Gateway;

public class OpenTransOrderTests
{
    /// <summary>
    /// The checked elements live in this namespace, so each XName carries it; a lookup without it
    /// finds nothing and Single throws.
    /// </summary>
    private const string BME = "http://www.bmecat.org/bmecat/2005";

    [Fact]
    public void Order_IsWrittenWithOpenTransElementNamesAndReadBack()
    {
        // CURRENCYSpecified and langSpecified follow the XmlSerializer rule that an optional value
        // member is written only when its Specified flag is true; left false, the CURRENCY element
        // and the lang attribute would be missing from the output.
        var order = new ORDER
        {
            type = ORDERType.standard,
            ORDER_HEADER = new ORDER_HEADER
            {
                ORDER_INFO = new ORDER_INFO
                {
                    ORDER_ID = "PO-4711",
                    CURRENCY = dtCURRENCIES.EUR,
                    CURRENCYSpecified = true,
                    PARTIES = [new PARTY1
                    {
                        // type becomes an attribute and Value the element text, which the
                        // assertions read back as Attribute("type") and Value.
                        PARTY_ID = [new typePARTY_ID { type = "buyer_specific", Value = "C-100" }],
                        PARTY_ROLE = [new PARTY_ROLE1 { Value = "buyer" }],
                        ADDRESS = [new ADDRESS { NAME = [new NAME { Value = "Muster GmbH" }], CITY = [new CITY { Value = "Köln" }] }]
                    }]
                }
            },
            ORDER_ITEM_LIST = [new ORDER_ITEM
            {
                LINE_ITEM_ID = "1",
                PRODUCT_ID = new PRODUCT_ID
                {
                    SUPPLIER_PID = new SUPPLIER_PID { type = "supplier_specific", Value = "ART-1" },
                    DESCRIPTION_SHORT = [new DESCRIPTION_SHORT { lang = dtLANG.deu, langSpecified = true, Value = "Notebook" }]
                },
                QUANTITY = 2,
                ORDER_UNIT = dtPUNIT.C62
            }]
        };

        var serializer = new XmlSerializer(typeof(ORDER));
        var text = new StringWriter();
        serializer.Serialize(text, order);

        var xml = XDocument.Parse(text.ToString());
        var pid = xml.Descendants(XName.Get("SUPPLIER_PID", BME)).Single();
        Assert.Equal(("supplier_specific", "ART-1"), ((string)pid.Attribute("type"), pid.Value));
        // Enum values are written by member name, so dtPUNIT.C62 appears as the text C62.
        Assert.Equal("C62", xml.Descendants(XName.Get("ORDER_UNIT", BME)).Single().Value);
        Assert.Equal("deu", (string)xml.Descendants(XName.Get("DESCRIPTION_SHORT", BME)).Single().Attribute("lang"));
        Assert.Equal("C-100", xml.Descendants(XName.Get("PARTY_ID", BME)).Single().Value);
        Assert.Equal("EUR", xml.Descendants(XName.Get("CURRENCY", BME)).Single().Value);

        var read = (ORDER)serializer.Deserialize(new StringReader(text.ToString()))!;
        var item = Assert.Single(read.ORDER_ITEM_LIST);
        Assert.Equal("ART-1", item.PRODUCT_ID.SUPPLIER_PID.Value);
        Assert.Equal(dtPUNIT.C62, item.ORDER_UNIT);
        Assert.Equal("Notebook", item.PRODUCT_ID.DESCRIPTION_SHORT[0].Value);
        var party = Assert.Single(read.ORDER_HEADER.ORDER_INFO.PARTIES);
        Assert.Equal("buyer_specific", party.PARTY_ID[0].type);
        // The non-ASCII city survives because the text stays a .NET string between StringWriter
        // and StringReader, with no byte encoding in between.
        Assert.Equal("Köln", party.ADDRESS[0].CITY[0].Value);
        Assert.Equal(dtCURRENCIES.EUR, read.ORDER_HEADER.ORDER_INFO.CURRENCY);
    }
}
