/*
 * Builds Europa3000 import documents as XmlDocument objects: customer and supplier address lists,
 * plus debtor (DEBIREG) and creditor (KREDIREG) booking entries. Each public Get...Data method
 * creates a fresh document with an iso-8859-1 declaration and a single europa3000 root. It then
 * hands each input item to a private Create...Node method, which validates the item, builds one
 * detached element and appends it to the root only when building succeeds. Items that fail
 * validation or throw are left out of the document and reported in a failure collection, so one
 * bad item does not stop the export. PrepareStoreFile later turns a returned document into bytes
 * for storage.
 */
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Europa3000
{
    /// <summary>
    /// The class has no fields, so one instance can build any number of documents, and each call
    /// works on its own XmlDocument.
    /// </summary>
    public class Europa3000BookKeepingExport : IBookKeepingExport
    {
        #region Constants

        /// <summary>
        /// Date pattern for DATUM and FAELLIG: a four-digit year, a two-digit month and a two-digit
        /// day, joined by hyphens.
        /// </summary>
        private const string DATE_FORMAT = "yyyy-MM-dd";
        /// <summary>
        /// Decimal point written into amounts. Amounts are formatted in the current culture, and
        /// that culture's decimal separator is then replaced by this one. Under a comma culture,
        /// 12.5 goes "12,50" -&gt; "12.50".
        /// </summary>
        private const string DECIMAL_SEPERATOR = ".";
        #endregion Constants


        #region Properties

        /// <summary>
        /// The Export-Type
        /// </summary>
        public BookKeepingExportTypes ExportTyp
        {
            // Always reports Europa3000, which identifies this implementation among the export
            // types.
            get
            {
                return BookKeepingExportTypes.Europa3000;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds one Adresse element per customer address. The result returns the document in File
        /// and the addresses that could not be exported in FailedList. An empty input list yields a
        /// document with an empty root.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            // The result object carries both the document and the per-address failures, so one bad
            // address does not lose the others.
            var failedList = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();


            XmlDocument objDoc = new XmlDocument();

            // The declaration must be the document's first child, so it is appended before the
            // root element. The encoding named here is the one XmlDocument.Save uses when
            // PrepareStoreFile serializes the document.
            objDoc.AppendChild(objDoc.CreateXmlDeclaration("1.0", "iso-8859-1", ""));

            CustomClass failed;

            // Create the root element
            XmlNode root = objDoc.CreateElement("europa3000");
            // XmlDocument allows only one document element, so every address goes under this
            // single root rather than directly under the document.
            objDoc.AppendChild(root);

            foreach (var data in dataList)
            {
                // The document and root are passed by ref but never reassigned; the callee appends
                // its element to this same root. A null return means the address was written.
                failed = CreateCustomerNode(ref objDoc, ref root, data);

                if (failed != null)
                {
                    // The failed address itself is added, paired with the Caption of the failure
                    // object.
                    failedList.FailedList.Add(data, failed.Caption);
                }
            }

            // The document is returned even when some or all addresses failed; it then simply
            // holds fewer Adresse elements.
            failedList.File = objDoc;

            return failedList;
        }

        /// <summary>
        /// Validates and writes one customer address. Returns null on success. If validation fails
        /// or building throws, it returns a CustomClass with the address number and a message, and
        /// in both failure cases nothing is appended to root.
        /// </summary>
        private CustomClass CreateCustomerNode(ref XmlDocument objDoc, ref XmlNode root, IBookKeepingAddress data)
        {
            // Validation runs first, so a nameless address produces its message instead of an
            // element with an empty NAME.
            if (!ValidateCustomerData(data, out string message))
            {
                return new CustomClass(data.AddressNumber, message, null);
            }

            try
            {
                // The element is created by the same document it will join, as XmlDocument
                // requires. It stays detached until the last step, so an exception midway leaves
                // no partial Adresse in the output.
                XmlNode node = objDoc.CreateElement("Adresse");

                // Child elements appear in the output in the order of these calls. ADRESSNUMMER
                // takes the bookkeeping number, while failures are reported under AddressNumber.
                CreateTextNode(ref objDoc, ref node, "ADRESSNUMMER", data.BookKeepingNumber);
                CreateTextNode(ref objDoc, ref node, "NAME", data.Name);

                // Exactly one of STRASSE or PF is written. A null, empty or whitespace-only street
                // switches to the post office box, even when that box is empty too.
                if (!string.IsNullOrWhiteSpace(data.Street))
                {
                    CreateTextNode(ref objDoc, ref node, "STRASSE", data.Street);
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "PF", data.PostOfficeBox);
                }

                // The remaining fields are written whatever their content, so an empty phone still
                // yields a TELEFON_FIRMA element.
                CreateTextNode(ref objDoc, ref node, "PLZ", data.Zip);
                CreateTextNode(ref objDoc, ref node, "ORT", data.City);
                CreateTextNode(ref objDoc, ref node, "TELEFON_FIRMA", data.Phone);
                CreateTextNode(ref objDoc, ref node, "FAX", data.Telefax);
                CreateTextNode(ref objDoc, ref node, "EMAIL", data.EMail);
                CreateTextNode(ref objDoc, ref node, "HOMEPAGE", data.Website);

                // This append is what commits the address to the document.
                root.AppendChild(node);
            }
            catch (Exception ex)
            {
                // Any exception while building becomes a failure entry, so the loop in
                // GetCustomerData continues with the next address.
                return new CustomClass(data.AddressNumber, "Exception occured in Method 'CreateCustomerNode' with the Message: " + ex.Message, null);
            }


            return null;
        }

        /// <summary>
        /// The only rule is a non-blank name. Null, empty and whitespace-only names fail with a
        /// German message naming the address number; message stays empty on success.
        /// </summary>
        private bool ValidateCustomerData(IBookKeepingAddress data, out string message)
        {
            message = "";

            if (string.IsNullOrWhiteSpace(data.Name))
            {
                message = "Der Kunde " + data.AddressNumber + " kann nicht exportiert werden. Kein Name eingetragen.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one DEBIREG element per customer document, whether invoice or credit voucher.
        /// Failures come back through the failList out parameter, and the document is returned as
        /// object, which PrepareStoreFile casts back to XmlDocument.
        /// </summary>
        public object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            failList = new List<CustomClass>();

            XmlDocument objDoc = new XmlDocument();

            objDoc.AppendChild(objDoc.CreateXmlDeclaration("1.0", "iso-8859-1", ""));

            CustomClass failed;

            // Create the root element
            XmlNode root = objDoc.CreateElement("europa3000");
            objDoc.AppendChild(root);

            foreach (var data in dataList)
            {
                // Same contract as for addresses: null means the DEBIREG entry was appended.
                failed = CreateCustomerDataNode(ref objDoc, ref root, data);

                if (failed != null)
                {
                    // Only the failure objects are collected; the input DTOs are not kept with
                    // them.
                    failList.Add(failed);
                }
            }
            
            // Returned even when every entry failed; the root is then empty.
            return objDoc;
        }

        /// <summary>
        /// Writes one debtor entry in this order: amounts and currency, an address reference or
        /// embedded address, dates, payment terms, then one ERTRAG element per account split with
        /// nested KSTKA cost-centre elements. Returns null on success, otherwise a CustomClass
        /// carrying I3D and a message.
        /// </summary>
        private CustomClass CreateCustomerDataNode(ref XmlDocument objDoc, ref XmlNode root, BookKeepingExportCustomerBookingDataDTO data)
        {
            //test data
            if (!ValidateCustomerBookingData(data, out string message))
            {
                // Validation failures carry data.Type as the third value.
                return new CustomClass(data.I3D, message, data.Type);
            }

            try
            {
                // The entry is built detached and appended to root only at the end. An exception
                // in any nested item or cost centre therefore drops the whole entry instead of
                // leaving half of it.
                XmlNode node = objDoc.CreateElement("DEBIREG");

                // REGNR is the document number in its default string form.
                CreateTextNode(ref objDoc, ref node, "REGNR", data.Number.ToString());
                // Gross amount with exactly two decimals: 1234.5 becomes "1234.50". Under a comma
                // culture, the "1234,50" from ToString is turned into "1234.50" by the replace.
                CreateTextNode(ref objDoc, ref node, "BETRAG", data.GrossAmountThroughAcountSplit.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                CreateTextNode(ref objDoc, ref node, "ISO", data.CurrencyISOCode);
                // The exchange factor keeps its precision with at least two decimals and no
                // exponent, in the invariant culture: 1.0825 is written as "1.0825", 1 as "1.00".
                CreateTextNode(ref objDoc, ref node, "KURS", data.CurrencyFactor.ToString("0.00########", CultureInfo.InvariantCulture));

                // A non-blank bookkeeping number refers to an existing address through
                // ADRESSNUMMER. Otherwise the customer's address is embedded as a nested ADRESSE
                // element, so the entry still identifies its debtor.
                if (!string.IsNullOrWhiteSpace(data.CustomerBookKeepingNumber))
                {
                    CreateTextNode(ref objDoc, ref node, "ADRESSNUMMER", data.CustomerBookKeepingNumber);
                }
                else
                {
                    XmlNode customerData = objDoc.CreateElement("ADRESSE");
                    CreateTextNode(ref objDoc, ref customerData, "NAME", data.CustomerName);

                    // As with plain addresses, only one of STRASSE or PF is written.
                    if (!string.IsNullOrWhiteSpace(data.AddressStreet))
                    {
                        CreateTextNode(ref objDoc, ref customerData, "STRASSE", data.AddressStreet);
                    }
                    else
                    {
                        CreateTextNode(ref objDoc, ref customerData, "PF", data.AddressPostOfficeBox);
                    }

                    CreateTextNode(ref objDoc, ref customerData, "PLZ", data.AddressZip);
                    CreateTextNode(ref objDoc, ref customerData, "ORT", data.AddressCity);
                    CreateTextNode(ref objDoc, ref customerData, "TELEFON_FIRMA", data.ContactPhone);
                    CreateTextNode(ref objDoc, ref customerData, "FAX", data.ContactTelefax);
                    CreateTextNode(ref objDoc, ref customerData, "EMAIL", data.ContactEMail);
                    CreateTextNode(ref objDoc, ref customerData, "HOMEPAGE", data.CustomerWebSite);

                    // The nested ADRESSE belongs to this entry, not to root.
                    node.AppendChild(customerData);
                }

                // Years up to 1980, such as year 1 of DateTime.MinValue, count as no date and are
                // written as an empty DATUM element. DATUM is therefore present in every entry.
                if (data.Date.Year > 1980)
                {
                    CreateTextNode(ref objDoc, ref node, "DATUM", data.Date.ToString(DATE_FORMAT));
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "DATUM", "");
                }

                // Same rule for the due date: FAELLIG is written empty for years up to 1980.
                if (data.DueDate.Year > 1980)
                {
                    CreateTextNode(ref objDoc, ref node, "FAELLIG", data.DueDate.ToString(DATE_FORMAT));
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "FAELLIG", "");
                }

                // Day counts are written as plain integers. The discount percentages below get two
                // decimals and a point, so 2 becomes "2.00".
                CreateTextNode(ref objDoc, ref node, "NETTOTAGE", data.DuePlusDays.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTOTAGE1", data.Skonto1OffDay.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTO1", data.Skonto1Percent.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                CreateTextNode(ref objDoc, ref node, "SKONTOTAGE2", data.Skonto2OffDay.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTO2", data.Skonto2Percent.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));

                // One ERTRAG is written per element returned by the account split, in the order it
                // yields them.
                foreach (var item in data.GetItemSplitThroughAccount())
                {
                    XmlNode itemNode = objDoc.CreateElement("ERTRAG");

                    // Account, amount, tax rate and tax amount use the same two-decimal point
                    // formatting, so a rate of 7.7 is written as "7.70".
                    CreateTextNode(ref objDoc, ref itemNode, "KONTO", item.Account.ToString());
                    CreateTextNode(ref objDoc, ref itemNode, "BETRAG", item.Amount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "STEUERSATZ", item.TaxRate.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "STEUERBETRAG", item.TaxAmount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "TEXT", item.BookingText);
                    
                    // Each cost centre becomes a KSTKA child of the ERTRAG it belongs to; a split
                    // with no cost centres gets none.
                    foreach (var costCentre in item.CostCentres)
                    {
                        XmlNode costCentreNode = objDoc.CreateElement("KSTKA");

                        CreateTextNode(ref objDoc, ref costCentreNode, "KST", costCentre.CostCentre);
                        CreateTextNode(ref objDoc, ref costCentreNode, "KA", costCentre.CostCentreKind);
                        CreateTextNode(ref objDoc, ref costCentreNode, "BETRAG", costCentre.Amount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));

                        itemNode.AppendChild(costCentreNode);
                    }

                    node.AppendChild(itemNode);
                }

                root.AppendChild(node);
            }
            catch (Exception ex)
            {
                // The catch only builds an English label for the message. Any Type other than
                // TypeDocumentInvoice is called a credit voucher.
                string type;
                if (data.Type == CustomerExportTypes.TypeDocumentInvoice)
                {
                    type = "Invoice";
                }
                else
                {
                    type = "Credit Voucher";
                }

                // The message names the document kind and number, followed by the exception text.
                return new CustomClass(data.I3D, "XML Generation for  " + type + " " + data.Number + " failed, with the message: " + ex.Message, null);
            }


            return null;
        }

        /// <summary>
        /// Rejects documents without items. The German label is Rechnung for invoices and
        /// Gutschrift for every other Type; it only appears in the message.
        /// </summary>
        private bool ValidateCustomerBookingData(BookKeepingExportCustomerBookingDataDTO data, out string message)
        {
            string type = "";

            message = "";

            if (data.Type == CustomerExportTypes.TypeDocumentInvoice)
            {
                type = "Rechnung";
            }
            else
            {
                type = "Gutschrift";
            }

            // Check Number of items
            // The export fails if the document has no items.
            if (data.Items.Count() == 0)
            {
                // An invoice numbered 1001 with no items gives "Die Rechnung 1001 kann nicht
                // exportiert werden. Keine Artikel Positionen vorhanden."
                message = "Die " + type + " " + data.Number + " kann nicht exportiert werden. Keine Artikel Positionen vorhanden.";
                return false;
            }

            return true;
        }

        #region Supplier

        /// <summary>
        /// Supplier counterpart of GetCustomerData, using CreateSupplierNode. It has the same
        /// document layout with Adresse elements, the same result object and the same per-address
        /// failure handling.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            var failedList = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();


            XmlDocument objDoc = new XmlDocument();

            objDoc.AppendChild(objDoc.CreateXmlDeclaration("1.0", "iso-8859-1", ""));

            CustomClass failed;

            // Create the root element
            XmlNode root = objDoc.CreateElement("europa3000");
            objDoc.AppendChild(root);

            foreach (var data in dataList)
            {
                // null means the supplier address was appended to root.
                failed = CreateSupplierNode(ref objDoc, ref root, data);

                if (failed != null)
                {
                    failedList.FailedList.Add(data, failed.Caption);
                }
            }

            failedList.File = objDoc;

            return failedList;
        }

        /// <summary>
        /// Writes one supplier address with the same element names and order as CreateCustomerNode.
        /// The element joins root only after all its children are built.
        /// </summary>
        private CustomClass CreateSupplierNode(ref XmlDocument objDoc, ref XmlNode root, IBookKeepingAddress data)
        {
            if (!ValidateSupplierData(data, out string message))
            {
                return new CustomClass(data.AddressNumber, message, null);
            }

            try
            {
                XmlNode node = objDoc.CreateElement("Adresse");

                CreateTextNode(ref objDoc, ref node, "ADRESSNUMMER", data.BookKeepingNumber);
                CreateTextNode(ref objDoc, ref node, "NAME", data.Name);

                // Street takes precedence over post office box; only one of the two elements is
                // written.
                if (!string.IsNullOrWhiteSpace(data.Street))
                {
                    CreateTextNode(ref objDoc, ref node, "STRASSE", data.Street);
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "PF", data.PostOfficeBox);
                }

                CreateTextNode(ref objDoc, ref node, "PLZ", data.Zip);
                CreateTextNode(ref objDoc, ref node, "ORT", data.City);
                CreateTextNode(ref objDoc, ref node, "TELEFON_FIRMA", data.Phone);
                CreateTextNode(ref objDoc, ref node, "FAX", data.Telefax);
                CreateTextNode(ref objDoc, ref node, "EMAIL", data.EMail);
                CreateTextNode(ref objDoc, ref node, "HOMEPAGE", data.Website);

                root.AppendChild(node);
            }
            catch (Exception ex)
            {
                // Exceptions become a failure entry, so the remaining suppliers are still
                // exported.
                return new CustomClass(data.AddressNumber, "Exception occured in Method 'CreateCustomerNode' with the Message: " + ex.Message, null);
            }


            return null;
        }

        /// <summary>
        /// Only a non-blank Name is required; on failure, the message names the address number.
        /// </summary>
        private bool ValidateSupplierData(IBookKeepingAddress data, out string message)
        {
            message = "";

            if (string.IsNullOrWhiteSpace(data.Name))
            {
                message = "Der Kunde " + data.AddressNumber + " kann nicht exportiert werden. Kein Name eingetragen.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds one KREDIREG element per supplier document. Failures are collected in failList,
        /// and the XmlDocument is returned as object for PrepareStoreFile.
        /// </summary>
        public object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            failList = new List<CustomClass>();

            XmlDocument objDoc = new XmlDocument();

            objDoc.AppendChild(objDoc.CreateXmlDeclaration("1.0", "iso-8859-1", ""));

            CustomClass failed;

            // Create the root element
            XmlNode root = objDoc.CreateElement("europa3000");
            objDoc.AppendChild(root);

            foreach (var data in dataList)
            {
                // null means the KREDIREG entry was appended.
                failed = CreateSupplierDataNode(ref objDoc, ref root, data);

                if (failed != null)
                {
                    failList.Add(failed);
                }
            }

            return objDoc;
        }

        /// <summary>
        /// Receipt export does not exist in this format: every call throws NotSupportedException,
        /// whatever the arguments.
        /// </summary>
        public IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, bool roundAmountsForAbacus = false)
        {
            throw new NotSupportedException("Receipt export is not supported by this export format.");
        }

        /// <summary>
        /// Writes one creditor entry with the same structure as CreateCustomerDataNode, plus
        /// payment details. These are either a payment-slip participant number and reference, or a
        /// bank code, account number and IBAN. Expense splits go into AUFWAND elements.
        /// </summary>
        private CustomClass CreateSupplierDataNode(ref XmlDocument objDoc, ref XmlNode root, BookKeepingExportSupplierBookingDataDTO data)
        {
            //test data
            if (!ValidateSupplierBookingData(data, out string message))
            {
                return new CustomClass(data.I3D, message, data.Type);
            }

            try
            {
                // The entry stays detached until the final append, so a failure anywhere drops the
                // whole entry.
                XmlNode node = objDoc.CreateElement("KREDIREG");

                CreateTextNode(ref objDoc, ref node, "REGNR", data.Number.ToString());
                CreateTextNode(ref objDoc, ref node, "BETRAG", data.GrossAmountThroughAcountSplit.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                CreateTextNode(ref objDoc, ref node, "ISO", data.CurrencyISOCode);
                // The exchange factor uses the invariant culture, formatted the same way as in
                // debtor entries.
                CreateTextNode(ref objDoc, ref node, "KURS", data.CurrencyFactor.ToString("0.00########", CultureInfo.InvariantCulture));

                // A non-blank bookkeeping number references the supplier's address; otherwise the
                // supplier's address is embedded as ADRESSE.
                if (!string.IsNullOrWhiteSpace(data.BookKeepingNumber))
                {
                    CreateTextNode(ref objDoc, ref node, "ADRESSNUMMER", data.BookKeepingNumber);
                }
                else
                {
                    XmlNode customerData = objDoc.CreateElement("ADRESSE");
                    CreateTextNode(ref objDoc, ref customerData, "NAME", data.SupplierName);

                    if (!string.IsNullOrWhiteSpace(data.AddressStreet))
                    {
                        CreateTextNode(ref objDoc, ref customerData, "STRASSE", data.AddressStreet);
                    }
                    else
                    {
                        CreateTextNode(ref objDoc, ref customerData, "PF", data.AddressPostOfficeBox);
                    }

                    CreateTextNode(ref objDoc, ref customerData, "PLZ", data.AddressZip);
                    CreateTextNode(ref objDoc, ref customerData, "ORT", data.AddressCity);
                    CreateTextNode(ref objDoc, ref customerData, "TELEFON_FIRMA", data.ContactPhone);
                    CreateTextNode(ref objDoc, ref customerData, "FAX", data.ContactTelefax);
                    CreateTextNode(ref objDoc, ref customerData, "EMAIL", data.ContactEMail);
                    CreateTextNode(ref objDoc, ref customerData, "HOMEPAGE", data.SupplierWebSite);

                    node.AppendChild(customerData);
                }

                // Invoice date and due date use the same 1980 cut-off as debtor entries and fall
                // back to empty elements.
                if (data.InvoiceDate.Year > 1980)
                {
                    CreateTextNode(ref objDoc, ref node, "DATUM", data.InvoiceDate.ToString(DATE_FORMAT));
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "DATUM", "");
                }

                if (data.DueDate.Year > 1980)
                {
                    CreateTextNode(ref objDoc, ref node, "FAELLIG", data.DueDate.ToString(DATE_FORMAT));
                }
                else
                {
                    CreateTextNode(ref objDoc, ref node, "FAELLIG", "");
                }

                CreateTextNode(ref objDoc, ref node, "NETTOTAGE", data.DuePlusDays.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTOTAGE1", data.Skonto1OffDay.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTO1", data.Skonto1Percent.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                CreateTextNode(ref objDoc, ref node, "SKONTOTAGE2", data.Skonto2OffDay.ToString());
                CreateTextNode(ref objDoc, ref node, "SKONTO2", data.Skonto2Percent.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));

                // A non-blank ESR code line selects the payment-slip variant, where
                // TEILNEHMERNUMMER takes the bank account and REFERENZ the reference. Otherwise
                // the bank details are written. Only one of the two sets appears in an entry.
                if (!string.IsNullOrWhiteSpace(data.ESRCodeLine))
                {
                    CreateTextNode(ref objDoc, ref node, "TEILNEHMERNUMMER", data.AssetBankAccount);
                    
                    // When no reference line can be extracted, the whole code line, trimmed, is
                    // written instead, so REFERENZ is written in every entry that takes this
                    // branch.
                    if (!FormatUtils.TryExtractReferenceLineFromESRCodeLine(data.ESRCodeLine, out string referenceLine))
                    {
                        referenceLine = data.ESRCodeLine.Trim();
                    }

                    CreateTextNode(ref objDoc, ref node, "REFERENZ", referenceLine);
                }
                else
                {
                    // Bank code, account and IBAN are all written, even when some of them are
                    // empty.
                    CreateTextNode(ref objDoc, ref node, "BLZ", data.AssetBankCodeNumber);
                    CreateTextNode(ref objDoc, ref node, "KONTONR", data.AssetBankAccount);
                    CreateTextNode(ref objDoc, ref node, "IBAN", data.AssetBankIBAN);
                }

                // Expense splits become AUFWAND elements with the same fields and KSTKA
                // cost-centre children as ERTRAG in debtor entries.
                foreach (var item in data.GetItemSplitThroughAccount())
                {
                    XmlNode itemNode = objDoc.CreateElement("AUFWAND");

                    CreateTextNode(ref objDoc, ref itemNode, "KONTO", item.Account.ToString());
                    CreateTextNode(ref objDoc, ref itemNode, "BETRAG", item.Amount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "STEUERSATZ", item.TaxRate.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "STEUERBETRAG", item.TaxAmount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));
                    CreateTextNode(ref objDoc, ref itemNode, "TEXT", item.BookingText);

                    foreach (var costCentre in item.CostCentres)
                    {
                        XmlNode costCentreNode = objDoc.CreateElement("KSTKA");

                        CreateTextNode(ref objDoc, ref costCentreNode, "KST", costCentre.CostCentre);
                        CreateTextNode(ref objDoc, ref costCentreNode, "KA", costCentre.CostCentreKind);
                        CreateTextNode(ref objDoc, ref costCentreNode, "BETRAG", costCentre.Amount.ToString("0.00").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DECIMAL_SEPERATOR));

                        itemNode.AppendChild(costCentreNode);
                    }

                    node.AppendChild(itemNode);
                }


                root.AppendChild(node);
            }
            catch (Exception ex)
            {
                // English label for the exception message; any Type other than TypeDocumentInvoice
                // counts as a credit voucher.
                string type;
                if (data.Type == SupplierGoodInExportTypes.TypeDocumentInvoice)
                {
                    type = "Supplier Invoice";
                }
                else
                {
                    type = "Supplier Credit Voucher";
                }

                // Carries I3D, a message with the document kind, number and exception text, and
                // data.Type.
                return new CustomClass(data.I3D, "XML Generation for  " + type + " " + data.Number + " failed, with the message: " + ex.Message, data.Type);
            }


            return null;
        }

        /// <summary>
        /// Rejects supplier documents without items. The German label, WE-Kalkulation or
        /// Lieferanten Gutschrift, only affects the message.
        /// </summary>
        private bool ValidateSupplierBookingData(BookKeepingExportSupplierBookingDataDTO data, out string message)
        {
            string type = "";

            message = "";

            if (data.Type == SupplierGoodInExportTypes.TypeDocumentInvoice)
            {
                type = "WE-Kalkulation";
            }
            else
            {
                type = "Lieferanten Gutschrift";
            }

            // Check Number of items
            if (data.Items.Count() == 0)
            {
                message = "Die " + type + " " + data.Number + " kann nicht exportiert werden. Keine Artikel Positionen vorhanden.";
                return false;
            }

            return true;
        }
        #endregion Supplier
        

        /// <summary>
        /// Creates a tag in the XML with its Value
        /// </summary>
        /// <param name="doc">Document</param>
        /// <param name="parent">Parent Node of the TextNode</param>
        /// <param name="nodeName">Name</param>
        /// <param name="text">Text</param>
        private void CreateTextNode(ref XmlDocument doc, ref XmlNode parent, string nodeName, string text)
        {
            // The element is created by the same document as parent, as XmlDocument requires.
            // Setting InnerText stores the value as text, so characters such as & and < are
            // escaped when the document is saved rather than read as markup.
            XmlNode node = doc.CreateElement(nodeName);
            parent.AppendChild(node);

            // It's a text node so store the value.
            node.InnerText = text;
        }

        /// <summary>
        /// Alternative filename for bookkeeping export
        /// </summary>
        /// <param name="fileName">original filename</param>
        /// <returns><see cref="string"/> with alternative filename</returns>
        public string AlternativeFilename(string fileName)
        {
            // Returns null for every file name.
            return null;
        }

        /// <summary>
        /// Empty because the class holds no resources.
        /// </summary>
        public void Dispose()
        { }

        /// <summary>
        /// This method can be used to modify the underlying file with custom logic, e.g. a character set conversion.
        /// </summary>
        /// <param name="file">The file object</param>
        /// <param name="filePath">filename for the output file</param>
        /// <param name="configuration">export configuration</param>
        /// <returns>Success/Error in the result object</returns>
        public Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration)
        {
            // Serializes the document in memory and returns its bytes together with the given
            // path; nothing is written to disk here.
            var output = new BookKeepingExportFileInfoDTO();
            // The cast throws if file is not an XmlDocument, which is what the Get...Data methods
            // of this class build.
            var xmlDocument = (XmlDocument)file;

            using (var ms = new MemoryStream())
            {

                // Saving to a stream writes the declaration and encodes the text with the encoding
                // it names, iso-8859-1 here.
                xmlDocument.Save(ms);
                // ToArray copies the bytes out, so they stay valid after the stream is disposed.
                output.FileData = ms.ToArray();
            }

            output.FilePath = filePath;
            
            // Reports success whenever serialization completes; exceptions are not caught here.
            return Result<BookKeepingExportFileInfoDTO>.AsSuccess(output);
        }

        #endregion
    }
}
