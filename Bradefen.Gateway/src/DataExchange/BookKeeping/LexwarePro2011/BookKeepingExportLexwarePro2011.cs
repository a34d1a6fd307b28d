/*
 * Builds the LexwarePro2011 export text for customer and supplier master data and for customer and
 * supplier bookings, and GetBytesFromFile turns that text into Windows-1252 bytes. Each public Get
 * method starts from a quoted German header row and appends one row per input record, joining rows
 * with Environment.NewLine. Every field goes through AddItem, which removes semicolons, cuts the
 * value to a column width and can add quotes. A booking whose items spread over several accounts
 * or cost centres becomes a summary row on account "0", followed by one row for each split or cost
 * centre. The per-record row builders return null on every path, so the failure lists stay empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping.LexwarePro2011
{
    public class BookKeepingExportLexwarePro2011 : BookKeepingFileExport
    {
        
        public override BookKeepingExportTypes ExportTyp
        {
            get { return BookKeepingExportTypes.LexwarePro2011; }
        }

        /// <summary>
        /// Produces the customer master file: the 26-column header, then one CreateCustomerDataLine
        /// row per address in input order. userSettings and the optional custom-interface
        /// parameters are not read here. An empty dataList yields only the header.
        /// </summary>
        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            BookKeepingExportFileGeneratorResult<IBookKeepingAddress> result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            // The header's column order must match the 26 AddItem calls in CreateCustomerDataLine
            // one to one, so adding or moving a column means changing both.
            string file = "\"Kontonummer\";\"Kontobezeichnung\";\"Kundennummer\";\"Anrede\";\"Firma\";\"Name\";\"Vorname\";\"Zusatz\";\"Land\";\"Straße\";\"Plz\";\"Ort\";\"Ansprechpartner\";\"Telefon1\";\"Telefon2\";\"Telefax\";\"E-Mail\";\"Bankleitzahl\";\"Bankkonto\";\"Bankbezeichnung\";\"BIC\";\"IBAN\";\"Zahlungsziel\";\"Skonto\";\"Skonto Ziel\";\"Einzugsermächtigung\"";

            foreach (IBookKeepingAddress data in dataList)
            {
                string dataLine;
                // A non-null result would move the address into FailedList under its caption, but
                // CreateCustomerLine always returns null.
                var resultData = CreateCustomerLine(data, settings, out dataLine);
                if (resultData != null)
                {
                    result.FailedList.Add(data, resultData.Caption);
                    continue;
                }
                // The header makes file non-empty from the start, so every data row comes after a
                // line break and the file ends without a trailing one.
                if (file != "")
                {
                    file += Environment.NewLine;
                }

                file += dataLine;
            }

            result.File = file;
            return result;
        }

        /// <summary>
        /// Wraps CreateCustomerDataLine in the failure-reporting shape that GetCustomerData
        /// expects; it always returns null, and settings has no effect.
        /// </summary>
        private CustomClass CreateCustomerLine(IBookKeepingAddress data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            dataLine = "";
            dataLine = CreateCustomerDataLine(data);
            return null;
        }

        /// <summary>
        /// Fills the 26 columns in header order. The name goes into both the account label (79
        /// characters) and the company column (59 characters). Salutation, name, first name,
        /// addition, contact person, second phone and the four payment columns stay empty. Account
        /// number, bank code, bank account and the payment columns are written without quotes.
        /// </summary>
        private string CreateCustomerDataLine(IBookKeepingAddress data)
        {
            string revenue = "";
            AddItem(ref revenue, data.BookKeepingNumber, 9, false);
            AddItem(ref revenue, DoGetPlainString(data.Name), 79);
            AddItem(ref revenue, data.AddressNumber.ToString(), 19);
            AddItem(ref revenue, "", 29);
            AddItem(ref revenue, DoGetPlainString(data.Name), 59);
            AddItem(ref revenue, "", 34);
            AddItem(ref revenue, "", 34);
            AddItem(ref revenue, "", 59);
            AddItem(ref revenue, DoGetPlainString(data.CountryName), 34);
            AddItem(ref revenue, DoGetPlainString(data.Street), 34);
            AddItem(ref revenue, DoGetPlainString(data.Zip), 9);
            AddItem(ref revenue, DoGetPlainString(data.City), 34);
            AddItem(ref revenue, "", 59);
            AddItem(ref revenue, data.Phone, 19);
            AddItem(ref revenue, "", 19);
            AddItem(ref revenue, data.Telefax, 19);
            AddItem(ref revenue, DoGetPlainString(data.EMail), 59);
            AddItem(ref revenue, data.BankCode, 8, false);
            AddItem(ref revenue, data.BankAccountNumber, 8, false);
            AddItem(ref revenue, data.Bank, 59);
            AddItem(ref revenue, data.BankBIC, 11);
            AddItem(ref revenue, data.BankIBAN, 30);
            AddItem(ref revenue, "", 3, false);
            AddItem(ref revenue, "", 2, false);
            AddItem(ref revenue, "", 3, false);
            // The last column leaves out the trailing semicolon, so the row does not end with an
            // extra empty field.
            AddItem(ref revenue, "", 1, false, false);

            return revenue;
        }

        /// <summary>
        /// Produces the customer booking file: the 11-column header, then for each booking either a
        /// single row or a summary row followed by its part rows. A row that is blank after
        /// trimming is dropped, which GetSupplierBookingData does not do.
        /// </summary>
        public override object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            string file = "\"Belegdatum\";\"Buchungsdatum\";\"Belegnummernkreis\";\"Belegnummer\";\"Buchungstext\";\"Habenkonto\";\"Sollkonto\";\"Steuerschlüssel\";\"Kostenstelle 1\";\"Kostenstelle 2\";\"Buchungsbetrag Euro\"";

            failList = new List<CustomClass>();
            foreach (BookKeepingExportCustomerBookingDataDTO data in dataList)
            {
                string dataLine;
                var resultData = CreateCustomerBookingDataLine(data, settings, out dataLine);
                if (resultData != null)
                {
                    failList.Add(resultData);
                    continue;
                }
                if (dataLine.Trim() != "")
                {
                    if (file != "")
                    {
                        file += Environment.NewLine;
                    }
                    file += dataLine;
                }
            }

            return file;
        }

        private CustomClass CreateCustomerBookingDataLine(BookKeepingExportCustomerBookingDataDTO data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            dataLine = "";

            // Only splits whose net amount is above 0.000001 in either direction count, so an
            // account with a zero amount produces no row.
            IList<BookKeepingExportAccountSplitDTO> accountSplit = data.GetItemSplitThroughAccount().Where(f => Math.Abs(f.Amount) > 0.000001M).ToList();

            // A booking with exactly one account and at most one cost centre fits on a single row
            // carrying that account, its tax id and its cost centre.
            if (accountSplit.Count == 1 && (accountSplit[0].CostCentres.Count == 1 || accountSplit[0].CostCentres.Count == 0))
            {
                dataLine = CreateCustomerBookingDataLine(settings, data, accountSplit[0].Account.ToString(), accountSplit[0].TaxId, accountSplit[0].CostCentres.Count == 1 ? accountSplit[0].CostCentres[0].CostCentre : "");
                return null;
            }

            // In every other case the first row books the whole gross amount against placeholder
            // account "0", and each row after it books one part. Example: one split with two cost
            // centres plus one split with none gives 1 + 2 + 1 = 4 rows. An empty split list also
            // ends up here and yields only the "0" row.
            dataLine = CreateCustomerBookingDataLine(settings, data, "0", "", "");

            foreach (BookKeepingExportAccountSplitDTO split in accountSplit)
            {
                if (split.CostCentres.Count > 0)
                {
                    foreach (BookKeepingExportAccountSplitCostCentreDTO cost in split.CostCentres)
                    {
                        dataLine += Environment.NewLine;
                        dataLine += CreateSplitAccount(settings, data, split, cost);
                    }
                }
                else
                {
                    dataLine += Environment.NewLine;
                    dataLine += CreateSplitAccount(settings, data, split, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Builds one 11-column booking row. The booking date fills both date columns, and the
        /// number range is AR for Type 1 and GU for any other type. revenueAccount goes in the
        /// credit (Haben) column and the customer's bookkeeping number in the debit (Soll) column.
        /// The amount is the full gross amount, even when this is a summary row with part rows
        /// after it.
        /// </summary>
        private string CreateCustomerBookingDataLine(BookKeepingExportConfiguration configuration, BookKeepingExportCustomerBookingDataDTO data, string revenueAccount, string taxId, string costCentre)
        {
            var result = "";

            AddItem(ref result, ConvertDateIntoString(data.Date), 10, false);
            AddItem(ref result, ConvertDateIntoString(data.Date), 10, false);
            if (data.Type == 1)
            {
                AddItem(ref result, "AR", 10);
            }
            else
            {
                AddItem(ref result, "GU", 10);
            }
            AddItem(ref result, data.Number.ToString(), 10);
            AddItem(ref result, DoGetPlainString(CreateBookingInformations(configuration, data)), 79);
            AddItem(ref result, revenueAccount, 29, false);
            AddItem(ref result, data.CustomerBookKeepingNumber, 29, false);
            AddItem(ref result, taxId, 29, false);
            AddItem(ref result, costCentre, 29, false);
            AddItem(ref result, "", 29, false);
            // ToString("0.00") follows the current culture, so 1234.5 is written as 1234.50 or
            // 1234,50 depending on the thread's culture.
            AddItem(ref result, data.GrossAmountThroughAcountSplit.ToString("0.00"), 10, false, false);

            return result;
        }

        /// <summary>
        /// Picks the booking text. With UseIndividualBookingTextForCustomerReceipts set, the helper
        /// formats a receipt built from type, number, name and bookkeeping number, with 79 passed
        /// as the length. Otherwise the text is fixed: prefix, number, customer number and name,
        /// e.g. "AR  1001 20005 Example Ltd".
        /// </summary>
        private string CreateBookingInformations(BookKeepingExportConfiguration configuration, BookKeepingExportCustomerBookingDataDTO data)
        {
            string customerName = DoGetPlainString(data.CustomerName);

            if (configuration.UseIndividualBookingTextForCustomerReceipts)
            {
                BookKeepingReceipt receipt = new BookKeepingReceipt()
                {
                    Type = data.Type == 1 ? BookKeepingReceiptKind.Invoice : BookKeepingReceiptKind.CreditVoucher,
                    Number = data.Number,
                    AddressName = customerName,
                    ExternalReceiptNumber = string.Empty,
                    Caption = string.Empty,
                    AddressBookKeepingNumber = data.CustomerBookKeepingNumber,
                    VariableTextField1 = string.Empty
                };

                return BookKeepingExportHelper.Instance.CreateBookingTextCsvFormat(receipt, configuration, false, 79);
            }
            else
            {
                if (data.Type == 1)
                {
                    string result = "AR  " + data.Number.ToString() + " " + data.CustomerNumber.ToString() + " " + DoGetPlainString(data.CustomerName);
                    return result;
                }
                else
                {
                    string result = "GU  " + data.Number.ToString() + " " + data.CustomerNumber.ToString() + " " + DoGetPlainString(data.CustomerName);
                    return result;
                }
            }
        }

        /// <summary>
        /// Supplier counterpart of CreateBookingInformations. The receipt also carries the
        /// supplier's InvoiceNumber as its external number. The fixed text uses the invoice number
        /// instead of the internal number, with ER for Type 1 and GU for any other type.
        /// </summary>
        private string CreateBookingInformationsForSupplier(BookKeepingExportConfiguration configuration, BookKeepingExportSupplierBookingDataDTO data)
        {
            string customerName = DoGetPlainString(data.SupplierName);

            if (configuration.UseIndividualBookingTextForSupplierReceipts)
            {
                BookKeepingReceipt receipt = new BookKeepingReceipt()
                {
                    Type = data.Type == 1 ? BookKeepingReceiptKind.SupplierInvoice : BookKeepingReceiptKind.SupplierCreditVoucher,
                    Number = data.Number,
                    AddressName = customerName,
                    ExternalReceiptNumber = data.InvoiceNumber,
                    Caption = string.Empty,
                    AddressBookKeepingNumber = data.BookKeepingNumber,
                    VariableTextField1 = string.Empty
                };

                return BookKeepingExportHelper.Instance.CreateBookingTextCsvFormat(receipt, configuration, false, 79);
            }
            else
            {
                if (data.Type == 1)
                {
                    string result = "ER " + data.InvoiceNumber + " " + data.SupplierNumber.ToString() + " " + customerName;
                    return result;
                }
                else
                {
                    string result = "GU  " + data.InvoiceNumber + " " + data.SupplierNumber.ToString() + " " + customerName;
                    return result;
                }
            }
        }

        /// <summary>
        /// Builds one part row under a summary row. Dates and document number stay empty, the split
        /// account goes in the credit column and the debit column stays empty. The amount is net
        /// plus tax for the given cost centre, or for the whole split when cost is null; for
        /// example, Amount 100.00 and TaxAmount 19.00 give 119.00.
        /// </summary>
        private string CreateSplitAccount(BookKeepingExportConfiguration configuration, BookKeepingExportCustomerBookingDataDTO data, BookKeepingExportAccountSplitDTO split, BookKeepingExportAccountSplitCostCentreDTO cost)
        {
            var result = "";

            AddItem(ref result, "", 10, false);
            AddItem(ref result, "", 10, false);
            if (data.Type == 1)
            {
                AddItem(ref result, "AR", 10);
            }
            else
            {
                AddItem(ref result, "GU", 10);
            }
            AddItem(ref result, "", 10);
            AddItem(ref result, DoGetPlainString(CreateBookingInformations(configuration, data)), 79);
            AddItem(ref result, split.Account.ToString(), 29, false);
            AddItem(ref result, "", 29, false);
            AddItem(ref result, split.TaxId, 29, false);
            if (cost != null)
            {
                AddItem(ref result, cost.CostCentre, 29);
            }
            else
            {
                AddItem(ref result, "", 29);
            }
            AddItem(ref result, "", 29);

            if (cost != null)
            {
                AddItem(ref result, (cost.Amount + cost.TaxAmount).ToString("0.00"), 10, false, false);
            }
            else
            {
                AddItem(ref result, (split.Amount + split.TaxAmount).ToString("0.00"), 10, false, false);
            }

            return result;
        }
        
        /// <summary>
        /// Builds the supplier master file with the same 26-column header and the same joining
        /// rules as GetCustomerData.
        /// </summary>
        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            BookKeepingExportFileGeneratorResult<IBookKeepingAddress> result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            string file = "\"Kontonummer\";\"Kontobezeichnung\";\"Kundennummer\";\"Anrede\";\"Firma\";\"Name\";\"Vorname\";\"Zusatz\";\"Land\";\"Straße\";\"Plz\";\"Ort\";\"Ansprechpartner\";\"Telefon1\";\"Telefon2\";\"Telefax\";\"E-Mail\";\"Bankleitzahl\";\"Bankkonto\";\"Bankbezeichnung\";\"BIC\";\"IBAN\";\"Zahlungsziel\";\"Skonto\";\"Skonto Ziel\";\"Einzugsermächtigung\"";

            foreach (IBookKeepingAddress data in dataList)
            {
                string dataLine;
                var resultData = CreateBookKeepingExportSupplierDataLine(data, settings, out dataLine);
                if (resultData != null)
                {
                    result.FailedList.Add(data, resultData.Caption);
                    continue;
                }
                if (file != "")
                {
                    file += Environment.NewLine;
                }

                file += dataLine;
            }

            result.File = file;
            return result;
        }

        private CustomClass CreateBookKeepingExportSupplierDataLine(IBookKeepingAddress data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            dataLine = "";
            dataLine = CreateBookKeepingExportSupplierDataLine(data);
            return null;
        }

        /// <summary>
        /// Same columns and widths as CreateCustomerDataLine, except that Zip is written as it is,
        /// without going through DoGetPlainString.
        /// </summary>
        private string CreateBookKeepingExportSupplierDataLine(IBookKeepingAddress data)
        {
            string revenue = "";
            AddItem(ref revenue, data.BookKeepingNumber, 9, false);
            AddItem(ref revenue, DoGetPlainString(data.Name), 79);
            AddItem(ref revenue, data.AddressNumber.ToString(), 19);
            AddItem(ref revenue, "", 29);
            AddItem(ref revenue, DoGetPlainString(data.Name), 59);
            AddItem(ref revenue, "", 34);
            AddItem(ref revenue, "", 34);
            AddItem(ref revenue, "", 59);
            AddItem(ref revenue, DoGetPlainString(data.CountryName), 34);
            AddItem(ref revenue, DoGetPlainString(data.Street), 34);
            AddItem(ref revenue, data.Zip, 9);
            AddItem(ref revenue, DoGetPlainString(data.City), 34);
            AddItem(ref revenue, "", 59);
            AddItem(ref revenue, data.Phone, 19);
            AddItem(ref revenue, "", 19);
            AddItem(ref revenue, data.Telefax, 19);
            AddItem(ref revenue, DoGetPlainString(data.EMail), 59);
            AddItem(ref revenue, data.BankCode, 8, false);
            AddItem(ref revenue, data.BankAccountNumber, 8, false);
            AddItem(ref revenue, data.Bank, 59);
            AddItem(ref revenue, data.BankBIC, 11);
            AddItem(ref revenue, data.BankIBAN, 30);
            AddItem(ref revenue, "", 3, false);
            AddItem(ref revenue, "", 2, false);
            AddItem(ref revenue, "", 3, false);
            AddItem(ref revenue, "", 1, false, false);

            return revenue;
        }

        /// <summary>
        /// Builds the supplier booking file with the same 11 columns. Every returned row is
        /// appended, without the blank-row check that the customer version has.
        /// </summary>
        public override object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            string file = "\"Belegdatum\";\"Buchungsdatum\";\"Belgnummernkreis\";\"Belegnummer\";\"Buchungstext\";\"Habenkonto\";\"Sollkonto\";\"Steuerschlüssel\";\"Kostenstelle 1\";\"Kostenstelle 2\";\"Buchungsbetrag Euro\"";

            failList = new List<CustomClass>();
            foreach (BookKeepingExportSupplierBookingDataDTO data in dataList)
            {
                string dataLine;
                var resultData = CreateSupplierBookingDataForSupplier(data, settings, out dataLine);
                if (resultData != null)
                {
                    failList.Add(resultData);
                    continue;
                }
                if (file != "")
                {
                    file += Environment.NewLine;
                }
                file += dataLine;
            }

            return file;
        }

        /// <summary>
        /// Uses the same splitting rule as the customer version. One account with at most one cost
        /// centre gives a single row; anything else gives a "0" summary row followed by one row per
        /// cost centre, or per split when the split has none.
        /// </summary>
        private CustomClass CreateSupplierBookingDataForSupplier(BookKeepingExportSupplierBookingDataDTO data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            dataLine = "";

            IList<BookKeepingExportAccountSplitDTO> accountSplit = data.GetItemSplitThroughAccount().Where(f => Math.Abs(f.Amount) > 0.000001M).ToList();

            if (accountSplit.Count == 1 && (accountSplit[0].CostCentres.Count == 1 || accountSplit[0].CostCentres.Count == 0))
            {
                dataLine = CreateBookKeepingExportForSupplierDataLine(settings, data, accountSplit[0].Account.ToString(), accountSplit[0].TaxId, accountSplit[0].CostCentres.Count == 1 ? accountSplit[0].CostCentres[0].CostCentre : "");
                return null;
            }

            dataLine = CreateBookKeepingExportForSupplierDataLine(settings, data, "0", "", "");

            foreach (BookKeepingExportAccountSplitDTO split in accountSplit)
            {
                if (split.CostCentres.Count > 0)
                {
                    foreach (BookKeepingExportAccountSplitCostCentreDTO cost in split.CostCentres)
                    {
                        dataLine += Environment.NewLine;
                        dataLine += CreateSupplierSplitAccount(settings, data, split, cost);
                    }
                }
                else
                {
                    dataLine += Environment.NewLine;
                    dataLine += CreateSupplierSplitAccount(settings, data, split, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a supplier booking row. Only the invoice date is exported, and the booking date
        /// column stays empty. ExportBradefenReceiptNumberAtSupplierReceiptExport decides whether
        /// the internal number or the supplier's invoice number is the document number. The
        /// accounts sit the other way round from customer rows: the supplier's bookkeeping number
        /// goes in the credit column and expenseAccount in the debit column.
        /// </summary>
        private string CreateBookKeepingExportForSupplierDataLine(BookKeepingExportConfiguration configuration, BookKeepingExportSupplierBookingDataDTO data, string expenseAccount, string taxId, string costCentre)
        {
            var result = "";

            AddItem(ref result, ConvertDateIntoString(data.InvoiceDate), 10, false);
            AddItem(ref result, "", 10, false);
            if (data.Type == 1)
            {
                AddItem(ref result, "ER", 10);
            }
            else
            {
                AddItem(ref result, "GU", 10);
            }
            if (configuration.ExportBradefenReceiptNumberAtSupplierReceiptExport)
            {
                AddItem(ref result, data.Number.ToString(), 10);
            }
            else
            {
                AddItem(ref result, data.InvoiceNumber, 10);
            }

            AddItem(ref result, CreateBookingInformationsForSupplier(configuration, data), 79);
            AddItem(ref result, data.BookKeepingNumber, 29, false);
            AddItem(ref result, expenseAccount, 29, false);
            AddItem(ref result, taxId, 29, false);
            AddItem(ref result, costCentre, 29);
            AddItem(ref result, "", 29);

            // Any type other than 1 is exported with its sign flipped, so a credit voucher with a
            // gross amount of 119.00 is written as -119.00.
            if (data.Type == 1)
            {
                AddItem(ref result, data.GrossAmountThroughAcountSplit.ToString("0.00"), 10, false, false);
            }
            else
            {
                AddItem(ref result, (data.GrossAmountThroughAcountSplit * -1).ToString("0.00"), 10, false, false);
            }

            return result;
        }

        /// <summary>
        /// Builds a part row for a supplier booking. The split account goes in the debit column and
        /// the credit column stays empty, mirroring the summary row. Amounts get the same sign flip
        /// for types other than 1.
        /// </summary>
        private string CreateSupplierSplitAccount(BookKeepingExportConfiguration configuration, BookKeepingExportSupplierBookingDataDTO data, BookKeepingExportAccountSplitDTO split, BookKeepingExportAccountSplitCostCentreDTO cost)
        {
            var result = "";

            AddItem(ref result, "", 10, false);
            AddItem(ref result, "", 10, false);
            if (data.Type == 1)
            {
                AddItem(ref result, "ER", 10);
            }
            else
            {
                AddItem(ref result, "GU", 10);
            }
            AddItem(ref result, "", 10);
            AddItem(ref result, CreateBookingInformationsForSupplier(configuration, data), 79);
            AddItem(ref result, "", 29, false);
            AddItem(ref result, split.Account.ToString(), 29, false);
            AddItem(ref result, split.TaxId, 29, false);
            if (cost != null)
            {
                AddItem(ref result, cost.CostCentre, 29);
            }
            else
            {
                AddItem(ref result, "", 29);
            }
            AddItem(ref result, "", 29);

            if (cost != null)
            {
                if (data.Type == 1)
                {
                    AddItem(ref result, (cost.Amount + cost.TaxAmount).ToString("0.00"), 10, false, false);
                }
                else
                {
                    AddItem(ref result, ((cost.Amount + cost.TaxAmount) * -1).ToString("0.00"), 10, false, false);
                }
            }
            else
            {
                if (data.Type == 1)
                {
                    AddItem(ref result, (split.Amount + split.TaxAmount).ToString("0.00"), 10, false, false);
                }
                else
                {
                    AddItem(ref result, ((split.Amount + split.TaxAmount) * -1).ToString("0.00"), 10, false, false);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns an empty string for null and replaces each Environment.NewLine sequence with
        /// replacer, which keeps multi-line text on one CSV row.
        /// </summary>
        private string DoGetPlainString(string text, string replacer = " ")
        {
            if (text == null)
            {
                return string.Empty;
            }

            return text.Replace(Environment.NewLine, replacer);
        }

        /// <summary>
        /// Encodes the text built by the Get methods with code page 1252, the same code page that
        /// ReadFile in ImportLexwareDataToBradefen decodes with.
        /// </summary>
        protected override byte[] GetBytesFromFile(object file)
        {
            string lexwareFileString = file as string;
            return Encoding.GetEncoding(1252).GetBytes(lexwareFileString);
        }

        /// <summary>
        /// Appends one field to dataLine. A null value becomes empty, and semicolons are removed so
        /// they cannot split the field. The text is then cut to length characters before any quotes
        /// are added, so the quotes do not count toward the length. It is wrapped in double quotes
        /// when withQuotes is set and followed by a semicolon when addSemicolon is set. Example:
        /// "A;BC" with length 2 becomes "AB" and appends "AB" in quotes plus a semicolon.
        /// </summary>
        private void AddItem(ref string dataLine, string value, int length, bool withQuotes = true, bool addSemicolon = true)
        {
            string temp = value;
            if (temp == null)
            {
                temp = string.Empty;
            }
            
            temp = temp.Replace(";", "");
            if (temp.Length > length)
            {
                temp = temp.Substring(0, length);
            }

            if (withQuotes)
            {
                dataLine += string.Format("\"{0}\"", temp);
            }
            else
            {
                dataLine += temp;
            }

            if (addSemicolon)
            {
                dataLine += ";";
            }
        }

        /// <summary>
        /// Dates before 1980, default(DateTime) included, are exported as an empty field. Later
        /// dates use DateTime.ToString() in the current culture, which includes the time part.
        /// </summary>
        private string ConvertDateIntoString(DateTime date)
        {
            if (date.Year < 1980)
            {
                return string.Empty;
            }
            else
            {
                return date.ToString();
            }
        }

        /// <summary>
        /// The class holds no resources, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
