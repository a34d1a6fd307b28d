/*
 * Builds invoice XML in the invoice v030 layout from customer or supplier bookings and turns it
 * into bytes for storage. GetCustomerBookingData and GetSupplierBookingData walk the bookings, set
 * the strCaption field from each booking type, and reject every booking when the configuration has
 * no company number. Bookings that pass go to CreateCustomerBookingDataLine or
 * CreateSupplierBookingDataLine, which write the declaration, the invoice root and its child
 * elements into one XmlDocument through the node helpers at the end of the class. The document
 * returned from those methods is later passed to PrepareStoreFile, which saves it into a byte
 * array, while the two address exports are not supported and always report failure.
 */
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Gateway.DataExchange.BookKeeping;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevXmlOnline
{
    /// <summary>
    /// Besides the caption field, an instance holds no state and no resources, which is why Dispose
    /// has nothing to do.
    /// </summary>
    public class BookKeepingExportDatevXmlOnline_Maerz2012 : IBookKeepingExport, IDisposable
    {
        /// <summary>
        /// Caption of the booking being processed: "Rechnung" when Type is 1, otherwise
        /// "Gutschrift/Rechnungskorrektur". The booking loops write it and the line builders read
        /// it as invoice_type, so it must be set before each builder call.
        /// </summary>
        string strCaption;
        public BookKeepingExportTypes ExportTyp => BookKeepingExportTypes.DatevXmlOnline;

        /// <summary>
        /// Address data is not exported by this interface: every call returns an unsuccessful
        /// result with a fixed German message, whatever arguments are passed.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            return new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>()
            {
                IsSuccessful = false,
                Message = "Diese Funktion wird bei der Schnittstelle nicht unterstützt"
            };
        }

        /// <summary>
        /// Returns the XmlDocument typed as object for PrepareStoreFile to cast back. failList is
        /// created fresh on each call and gets one CustomClass per rejected booking; an empty
        /// dataList gives a document with no nodes and an empty failList.
        /// </summary>
        public object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            failList = new List<CustomClass>();
            double overallItemsTaxAmount = 0.0;
            XmlDocument xmlDocument = new XmlDocument();

            foreach (BookKeepingExportCustomerBookingDataDTO data in dataList)
            {
                // The splits are fetched before the company number check, so they are computed
                // even for bookings that end up in failList.
                IList<BookKeepingExportAccountSplitDTO> splits = data.GetItemSplitThroughAccount();

                // Type 1 marks an invoice, and any other value, for example 2, is captioned as a
                // credit note or invoice correction.
                if (data.Type == 1)
                {
                    strCaption = "Rechnung";
                }
                else
                {
                    strCaption = "Gutschrift/Rechnungskorrektur";
                }

                // Plausibilitätsprüfung
                // - CompanyNumber
                if (string.IsNullOrWhiteSpace(settings.CompanyNumber))
                {
                    // The company number comes from the shared settings, so a blank value rejects
                    // every booking in the list, each with its own number in the message, and no
                    // XML is written for any of them.
                    var result = new CustomClass(data.Number, $"Die {strCaption} {data.Number} kann nicht exportiert werden. Keine keine gültige Firmennummer (CompanyNumber) vorhanden.", null);
                    failList.Add(result);
                }
                else
                {
                    // Summe Steuerbetrag über die beiden Kontensplitt groupieren, da im Satz addtiert muss
                    overallItemsTaxAmount = 0;
                    // The sum is reset to zero for each booking first; for example, splits with
                    // tax amounts 19.00 and 7.00 give 26.00, converted to double.
                    overallItemsTaxAmount = (double)splits.Sum(s => s.TaxAmount);

                    // Kostenstelle des ersten Kontensplits ermitteln
                    string strCostCentre = string.Empty;
                    // First needs at least one split per booking, and with none it throws
                    // InvalidOperationException, which ends the loop. The cost centre is taken
                    // only if the first split has one, otherwise it stays empty.
                    if (splits.First().CostCentres.Any())
                    {
                        strCostCentre = splits.First().CostCentres.First().CostCentre;
                    }

                    // Buchungszeilen für den aktuellen Beitrag erzeugen, die dann ans Ende von xmlDocRechnungen gehängt werden
                    CreateCustomerBookingDataLine(ref xmlDocument, data, settings);
                }

            }

            return xmlDocument;
        }

        /// <summary>
        /// Writes one invoice into xmlDocument in this order: declaration, invoice root with fixed
        /// attributes, invoice_info, invoice_party with address, payment_conditions, one
        /// invoice_item_list per item, and finally total_amount with tax_line.
        /// </summary>
        private void CreateCustomerBookingDataLine(ref XmlDocument xmlDocument, BookKeepingExportCustomerBookingDataDTO data, BookKeepingExportConfiguration settings)
        {
            Dictionary<string, string> attributes = new Dictionary<string, string>();
            // The three sub-node variables start as null and are filled through ref by
            // CreateNodeWithAttributesForOtherSubNodes, so later steps can append children to the
            // element that was just created.
            XmlNode xmlNodeRoot = null;
            XmlNode xmlNodeInvoicePary = null;
            XmlNode xmlNodeItemList = null;
            XmlNode xmlNodeTotalAmount = null;

            // XML Declaration 
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", string.Empty));

            // Root core (invoice)
            xmlNodeRoot = xmlDocument.CreateNode(XmlNodeType.Element, "invoice", "");
            xmlDocument.AppendChild(xmlNodeRoot);

            // generator_info carries the configured company number, and every other root attribute
            // value is the same for every invoice.
            attributes.Add("generator_info", settings.CompanyNumber);
            attributes.Add("generating_system", "Example Vendor");
            attributes.Add("description", "DATEV Import Rechnungen");
            attributes.Add("version", "3.0");
            attributes.Add("xml_data", "Kopie nur zur Verbuchung berechtigt nicht zum Vorsteuerabzug");
            attributes.Add("xsi:schemaLacation", "http://xml.datev.de/bedi/tps/invoice/v030 Belegverwaltung_online_invoice_v030.xsd");
            attributes.Add("xmlns", "http://xml.datev.de/bedi/tps/invoice/v030");
            attributes.Add("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            AddAttributesToNode(ref xmlDocument, ref xmlNodeRoot, attributes); // Root attributes

            ////  ############### invoice_info
            attributes.Clear();
            // The dictionary is cleared before each section because Dictionary.Add throws
            // ArgumentException on a repeated key, and keys such as currency come back in several
            // sections.
            attributes.Add("invoice_type", strCaption);
            // invoice_date and delivery_date both take the booking Date, written in yyyy-MM-dd
            // form.
            attributes.Add("invoice_date", data.Date.ToString("yyyy-MM-dd"));
            attributes.Add("delivery_date", data.Date.ToString("yyyy-MM-dd"));
            attributes.Add("invoice_id", data.Number.ToString());
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeRoot, "invoice_info", "", attributes);

            // ################ invoice_party
            attributes.Clear();
            attributes.Add("tax_no", data.TaxNumber);
            // vat_id is always written with an empty value, because AddAttributesToNode skips only
            // empty keys, not empty values.
            attributes.Add("vat_id", "");
            // The invoice_party element is kept in xmlNodeInvoicePary so that the address below
            // becomes its child rather than a child of the root.
            CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeInvoicePary, "invoice_party", attributes);

            //// ################ address
            attributes.Clear();
            attributes.Add("party_id", data.CustomerBookKeepingNumber);
            attributes.Add("street", data.AddressStreet);
            attributes.Add("zip", data.AddressZip);
            attributes.Add("name", data.CustomerName);
            attributes.Add("country", data.Country);
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeInvoicePary, "address", "", attributes);

            //// ################ payment_conditions
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            attributes.Add("due_date", data.DueDate.ToString("yyyy-MM-dd"));
            attributes.Add("payment_conditions_text", data.PaymentConditionsText);
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeRoot, "payment_conditions", "", attributes);

            // ################ item
            attributes.Clear();
            // Each item adds a new invoice_item_list element under the root and points
            // xmlNodeItemList at it, so that item's price_line_amount and accounting_info land
            // inside it; a booking with no items writes no invoice_item_list at all.
            foreach (BookKeepingExportCustomerBookingPosDataDTO dataPosition in data.Items)
            {
                attributes.Add("quantity", dataPosition.Quantity.ToString(CultureInfo.InvariantCulture));
                attributes.Add("description_short", dataPosition.Text);
                CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeItemList, "invoice_item_list", attributes);

                //// ################ price_line_amount
                attributes.Clear();
                attributes.Add("currency", data.CurrencyISOCode);
                // The per-unit gross and tax amounts are the item totals divided by Quantity, and
                // InvariantCulture keeps a dot as the decimal separator whatever the server
                // culture is.
                attributes.Add("gross_price_line_amount", (dataPosition.GrossTotalPrice / dataPosition.Quantity).ToString(CultureInfo.InvariantCulture));
                attributes.Add("tax", dataPosition.TaxRate.ToString(CultureInfo.InvariantCulture));
                attributes.Add("net_price_line_amount", dataPosition.NetPrice.ToString(CultureInfo.InvariantCulture));
                attributes.Add("tax_amount", (dataPosition.TaxTotalPrice / dataPosition.Quantity).ToString(CultureInfo.InvariantCulture));
                CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeItemList, "price_line_amount", "", attributes);

                //// ################ accounting_info
                attributes.Clear();
                attributes.Add("account_no", dataPosition.RevenueAccount.ToString());
                CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeItemList, "accounting_info", "", attributes);
                // Cleared at the end of each iteration so the next item can add its quantity and
                // description_short keys again.
                attributes.Clear();
            }

            //// ################# total_amount
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            // The total gross amount is taken from the booking's account-split total, not added up
            // from the item lines written above.
            attributes.Add("total_gross_amount_excluding_third-party_collection", data.GrossAmountThroughAcountSplit.ToString(CultureInfo.InvariantCulture));
            CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeTotalAmount, "total_amount", attributes);

            //// ################# tax_line
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            // tax_line is a child of total_amount and carries only the currency.
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeTotalAmount, "tax_line", "", attributes);
            attributes.Clear();
        }

        /// <summary>
        /// Address data is not exported here either; every call returns the same unsuccessful
        /// result.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            return new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>()
            {
                IsSuccessful = false,
                Message = "Diese Funktion wird bei der Schnittstelle nicht unterstützt"
            };
        }

        /// <summary>
        /// Follows the same flow as GetCustomerBookingData for supplier bookings and hands each
        /// accepted booking to CreateSupplierBookingDataLine.
        /// </summary>
        public object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            failList = new List<CustomClass>();
            double overallItemsTaxAmount = 0.0;
            XmlDocument xmlDocument = new XmlDocument();

            foreach (BookKeepingExportSupplierBookingDataDTO data in dataList)
            {
                IList<BookKeepingExportAccountSplitDTO> splits = data.GetItemSplitThroughAccount();

                // Type 1 gives the invoice caption, and any other type gives the credit/correction
                // caption that invoice_type reads later.
                if (data.Type == 1)
                {
                    strCaption = "Rechnung";
                }
                else
                {
                    strCaption = "Gutschrift/Rechnungskorrektur";
                }

                // Plausibilitätsprüfung
                // - CompanyNumber
                if (string.IsNullOrWhiteSpace(settings.CompanyNumber))
                {
                    // A blank company number in the settings sends every supplier booking here,
                    // each with its own number in the message.
                    var result = new CustomClass(data.Number, $"Die {strCaption} {data.Number} kann nicht exportiert werden. Keine keine gültige Firmennummer (CompanyNumber) vorhanden.", null);
                    failList.Add(result);
                }
                else
                {
                    // Summe Steuerbetrag über die beiden Kontensplitt groupieren, da im Satz addtiert muss
                    overallItemsTaxAmount = 0;
                    overallItemsTaxAmount = (double)splits.Sum(s => s.TaxAmount);

                    // Kostenstelle des ersten Kontensplits ermitteln
                    string strCostCentre = string.Empty;
                    // As on the customer side, First throws InvalidOperationException if a booking
                    // has no splits.
                    if (splits.First().CostCentres.Any())
                    {
                        strCostCentre = splits.First().CostCentres.First().CostCentre;
                    }

                    // Buchungszeilen für den aktuellen Beitrag erzeugen, die dann ans Ende von xmlDocRechnungen gehängt werden
                    CreateSupplierBookingDataLine(ref xmlDocument, data, settings);
                }

            }

            return xmlDocument;
        }

        /// <summary>
        /// Differs from the customer builder in these ways: invoice_date comes from InvoiceDate and
        /// delivery_date from DueDate, the party element is supplier_party, the address adds phone,
        /// city and email, an account element with bank data follows it, payment_conditions has no
        /// text, and items book to ExpenseAccount.
        /// </summary>
        private void CreateSupplierBookingDataLine(ref XmlDocument xmlDocument, BookKeepingExportSupplierBookingDataDTO data, BookKeepingExportConfiguration settings)
        {
            Dictionary<string, string> attributes = new Dictionary<string, string>();
            XmlNode xmlNodeRoot = null;
            XmlNode xmlNodeInvoicePary = null;
            XmlNode xmlNodeItemList = null;
            XmlNode xmlNodeTotalAmount = null;

            // XML Declaration 
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", string.Empty));

            // Root core (invoice)
            xmlNodeRoot = xmlDocument.CreateNode(XmlNodeType.Element, "invoice", "");
            xmlDocument.AppendChild(xmlNodeRoot);

            attributes.Add("generator_info", settings.CompanyNumber);
            attributes.Add("generating_system", "Example Vendor");
            attributes.Add("description", "DATEV Import Rechnungen");
            attributes.Add("version", "3.0");
            attributes.Add("xml_data", "Kopie nur zur Verbuchung berechtigt nicht zum Vorsteuerabzug");
            attributes.Add("xsi:schemaLacation", "http://xml.datev.de/bedi/tps/invoice/v030 Belegverwaltung_online_invoice_v030.xsd");
            attributes.Add("xmlns", "http://xml.datev.de/bedi/tps/invoice/v030");
            attributes.Add("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            AddAttributesToNode(ref xmlDocument, ref xmlNodeRoot, attributes); // Root attributes

            ////  ############### invoice_info
            attributes.Clear();
            attributes.Add("invoice_type", strCaption);
            attributes.Add("invoice_date", data.InvoiceDate.ToString("yyyy-MM-dd"));
            attributes.Add("delivery_date", data.DueDate.ToString("yyyy-MM-dd"));
            attributes.Add("invoice_id", data.Number.ToString());
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeRoot, "invoice_info", "", attributes);

            // ################ supplier_party
            attributes.Clear();
            attributes.Add("tax_no", data.TaxNumber);
            attributes.Add("vat_id", "");
            CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeInvoicePary, "supplier_party", attributes);

            //// ################ address
            attributes.Clear();
            attributes.Add("party_id", data.BookKeepingNumber);
            attributes.Add("street", data.AddressStreet);
            attributes.Add("zip", data.AddressZip);
            attributes.Add("phone", data.ContactPhone);
            attributes.Add("city", data.AddressCity);
            attributes.Add("name", data.SupplierName);
            attributes.Add("country", data.Country);
            attributes.Add("email", data.ContactEMail);
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeInvoicePary, "address", "", attributes);

            // ################ account
            attributes.Clear();
            attributes.Add("bank_account", data.AssetBankAccount);
            attributes.Add("bank_code", data.AssetBankCodeNumber);
            attributes.Add("bank_name", data.AssetBankName);
            attributes.Add("iban", data.AssetBankIBAN);
            // The account element is appended to supplier_party next to address and carries the
            // bank account, bank code, bank name and IBAN.
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeInvoicePary, "account", "", attributes);

            //// ################ payment_conditions
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            attributes.Add("due_date", data.DueDate.ToString("yyyy-MM-dd"));
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeRoot, "payment_conditions", "", attributes);

            // ################ item
            attributes.Clear();
            // Each item again opens its own invoice_item_list under the root, and the dictionary
            // must be empty here, which the Clear just before the loop and at the end of each pass
            // ensures.
            foreach (BookKeepingExportSupplierBookingPosDataDTO dataPosition in data.Items)
            {
                attributes.Add("quantity", dataPosition.Quantity.ToString(CultureInfo.InvariantCulture));
                attributes.Add("description_short", dataPosition.Text);
                CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeItemList, "invoice_item_list", attributes);

                //// ################ price_line_amount
                attributes.Clear();
                attributes.Add("currency", data.CurrencyISOCode);
                // Casting to double makes this a floating-point division: a gross total of 119 and
                // a quantity of 2 give 59.5, written as "59.5".
                attributes.Add("gross_price_line_amount", ((double)dataPosition.GrossTotalPrice / dataPosition.Quantity).ToString(CultureInfo.InvariantCulture));
                attributes.Add("tax", dataPosition.TaxRate.ToString(CultureInfo.InvariantCulture));
                attributes.Add("net_price_line_amount", dataPosition.NetPrice.ToString(CultureInfo.InvariantCulture));
                attributes.Add("tax_amount", ((double)dataPosition.TaxTotalPrice / dataPosition.Quantity).ToString(CultureInfo.InvariantCulture));
                CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeItemList, "price_line_amount", "", attributes);

                //// ################ accounting_info
                attributes.Clear();
                // Supplier items book to the expense account, where customer items use the revenue
                // account.
                attributes.Add("account_no", dataPosition.ExpenseAccount.ToString());
                CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeItemList, "accounting_info", "", attributes);
                attributes.Clear();
            }

            //// ################# total_amount
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            // The total comes from the booking's account-split gross amount, as on the customer
            // side.
            attributes.Add("total_gross_amount_excluding_third-party_collection", data.GrossAmountThroughAcountSplit.ToString(CultureInfo.InvariantCulture));
            CreateNodeWithAttributesForOtherSubNodes(ref xmlDocument, ref xmlNodeRoot, ref xmlNodeTotalAmount, "total_amount", attributes);

            //// ################# tax_line
            attributes.Clear();
            attributes.Add("currency", data.CurrencyISOCode);
            CreateNodeWithDataAndAttributeValue(ref xmlDocument, ref xmlNodeTotalAmount, "tax_line", "", attributes);
            attributes.Clear();
        }

        /// <summary>
        /// Returns null for every file name.
        /// </summary>
        public string AlternativeFilename(string fileName)
        {
            return null;
        }

        /// <summary>
        /// Has nothing to release, since the class holds no streams or other resources between
        /// calls.
        /// </summary>
        public void Dispose()
        {
        }

        private void CreateNodeWithDataValue(ref XmlDocument xmlDocument, ref XmlNode parentXmlNode, string xmlNodeName, string dataValue)
        {
            XmlNode node = xmlDocument.CreateNode(XmlNodeType.Element, xmlNodeName, "").AppendChild(xmlDocument.CreateTextNode(dataValue));
            parentXmlNode.AppendChild(node);
        }

        /// <summary>
        /// Used for leaf elements: the attributes are set, then a text child holding dataValue is
        /// added (an empty string at every call here), and the finished element is appended to
        /// parentXmlNode.
        /// </summary>
        private void CreateNodeWithDataAndAttributeValue(ref XmlDocument xmlDocument, ref XmlNode parentXmlNode, string xmlNodeName, string dataValue, Dictionary<string, string> attributes)
        {

            XmlNode node = null;

            node = xmlDocument.CreateNode(XmlNodeType.Element, xmlNodeName, "");
            AddAttributesToNode(ref xmlDocument, ref node, attributes);
            node.AppendChild(xmlDocument.CreateTextNode(dataValue));

            parentXmlNode.AppendChild(node);
        }

        /// <summary>
        /// Used for elements that get children later: the new element is already attached to
        /// parentXmlNode and is handed back through createdXmlNode, replacing whatever that
        /// variable held before.
        /// </summary>
        private void CreateNodeWithAttributesForOtherSubNodes(ref XmlDocument xmlDocument, ref XmlNode parentXmlNode, ref XmlNode createdXmlNode, string createdXmlNodeName, Dictionary<string, string> attributes)
        {

            createdXmlNode = xmlDocument.CreateNode(XmlNodeType.Element, createdXmlNodeName, "");
            AddAttributesToNode(ref xmlDocument, ref createdXmlNode, attributes);

            parentXmlNode.AppendChild(createdXmlNode);
        }

        /// <summary>
        /// Adds one attribute per dictionary entry in enumeration order, skipping null or empty
        /// keys. Values are taken as they are, including empty strings, and prefixed keys such as
        /// the root's xmlns:xsi are passed to CreateAttribute as full names.
        /// </summary>
        private void AddAttributesToNode(ref XmlDocument xmlDocument, ref XmlNode createdXmlNode, Dictionary<string, string> attributes)
        {
            foreach (KeyValuePair<string, string> keyValuePair in attributes)
            {
                if (!string.IsNullOrEmpty(keyValuePair.Key))
                {
                    XmlAttribute xmlAttribute1 = xmlDocument.CreateAttribute(keyValuePair.Key);
                    xmlAttribute1.Value = keyValuePair.Value;
                    createdXmlNode.Attributes.Append(xmlAttribute1);
                }
            }
        }

        /// <summary>
        /// Expects the object returned by one of the booking-data methods, and the cast throws
        /// InvalidCastException for any other type. The whole document, declaration included, is
        /// saved into memory and copied out as a byte array, and the result is always reported as a
        /// success with the given path.
        /// </summary>
        public Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration)
        {
            BookKeepingExportFileInfoDTO infoDTO = new BookKeepingExportFileInfoDTO();
            XmlDocument document = (XmlDocument)file;

            using (MemoryStream ms = new MemoryStream())
            {
                document.Save(ms);
                infoDTO.FileData = ms.ToArray();
            }

            infoDTO.FilePath = filePath;

            return Result<BookKeepingExportFileInfoDTO>.AsSuccess(infoDTO);
        }
    }
}
