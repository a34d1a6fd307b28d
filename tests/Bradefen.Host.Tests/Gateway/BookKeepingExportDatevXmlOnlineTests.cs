/*
 * Checks two details of the XML bookkeeping exports. A customer invoice exported under a German
 * culture must still show its amounts with a decimal point. The XML-serialized LedgerImport type
 * must write the consolidated delivery date as an attribute.
 */
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.DataExchange.BookKeeping.DatevXmlOnline;
using Bradefen.Gateway.DataExchange.BookKeeping.DatevXMLOnline2020;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;

namespace Bradefen.Host.Tests.Gateway;

public class BookKeepingExportDatevXmlOnlineTests
{
    [Fact]
    public void CustomerInvoice_UnderGermanCulture_WritesAmountsWithDecimalPoint()
    {
        var invoice = new BookKeepingExportCustomerBookingDataDTO
        {
            Type = 1, Number = 7, Date = new DateTime(2024, 3, 5), DueDate = new DateTime(2024, 4, 4), CustomerBookKeepingNumber = "10001",
            CustomerName = "Müller GmbH", CurrencyISOCode = "EUR", CurrencyFactor = 1, Items = []
        };
        // The position points back to its invoice through Owner.
        invoice.Items.Add(new BookKeepingExportCustomerBookingPosDataDTO
        {
            Owner = invoice, Quantity = 2, Text = "A-1", RevenueAccount = 8400, BasePrice = 50, TaxRate = 19, VATCode = "3", Precision = 2
        });
        var export = new BookKeepingExportDatevXmlOnline_Maerz2012();
        var culture = CultureInfo.CurrentCulture;
        // de-DE formats decimals with a comma, so culture-bound formatting would show up as 59,5
        // in the output.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            // The out parameter with failed entries is discarded, because only the written XML is
            // checked.
            var file = export.GetCustomerBookingData([invoice], new BookKeepingExportConfiguration { CompanyNumber = "4711" }, out _);
            // PrepareStoreFile packs the export under the given file name, and its bytes are read
            // back as UTF-8 text.
            var xml = Encoding.UTF8.GetString(export.PrepareStoreFile(file, "rechnungen.xml", new BookKeepingExportConfiguration()).Data!.FileData);

            // Traced: 19 percent of 50 is 9.5, and 50 plus 9.5 gives 59.5; the values are written
            // without trailing zeros.
            Assert.Contains("gross_price_line_amount=\"59.5\" tax=\"19\" net_price_line_amount=\"50\" tax_amount=\"9.5\"", xml);
        }
        finally
        {
            // The culture is restored in finally, so later tests on the same thread don't run
            // under de-DE.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void LedgerImport_WritesTheConsolidatedDeliveryDateAsAnAttribute()
    {
        var ledger = new LedgerImport { consolidate = new LedgerImportConsolidate { consolidatedDate = new DateTime(2020, 3, 1), consolidatedDeliveryDate = new DateTime(2020, 3, 15) } };
        var xml = new StringWriter();
        new XmlSerializer(typeof(LedgerImport)).Serialize(xml, ledger);

        // The root is expected to have exactly one child, the consolidate element.
        var consolidate = XDocument.Parse(xml.ToString()).Root!.Elements().Single();
        // The delivery date is expected in date-only form as an attribute, and the consolidate
        // element has no child elements, so the date is not written as one.
        Assert.Equal(("2020-03-15", 0), ((string?)consolidate.Attribute("consolidatedDeliveryDate"), consolidate.Elements().Count()));
    }
}
