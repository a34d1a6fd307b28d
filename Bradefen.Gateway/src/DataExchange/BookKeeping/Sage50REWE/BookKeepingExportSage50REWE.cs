/*
 * Turns customer and supplier address data and invoice booking data into a text export. Each
 * record opens with a marker such as {Adr, {PK, {PKk, {OPd, {OPk or {Blg, carries space-separated
 * Tag=value pairs and ends with "}". Each public Get* method walks its input list and validates
 * one item at a time. It builds that item's lines through the private Create* methods and joins
 * the successful results with Environment.NewLine, while collecting failed items separately. All
 * values go through the AddTagItem overloads, which apply one set of rules for numbers, dates,
 * quoting and length limits to every record kind. The class keeps no state between calls, and
 * PrepareStoreFile turns the finished string into bytes in the configured encoding.
 */
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Accounting;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Sage50REWE
{

    /// <summary>
    /// Has no fields, so one instance can run several exports one after another and the result of a
    /// call depends only on its arguments.
    /// </summary>
    public class BookKeepingExportSage50REWE : IBookKeepingExport, IDisposable
    {
        #region Properties

        /// <summary>
        /// A constant that identifies this exporter. It does not depend on any configuration.
        /// </summary>
        public BookKeepingExportTypes ExportTyp
        {
            get
            {
                return BookKeepingExportTypes.Sage50Rewe;
            }
        }

        #endregion

        #region Kunden-/Lieferantenexport

        #region Kunden

        /// <summary>
        /// Collects all customers into one string. Each valid address adds two physical lines, the
        /// Adr record and then the PK record. The separator goes only between customers, so there
        /// is no trailing newline and an empty list gives an empty File. An address that fails
        /// validation is left out of File and stored in FailedList with the failure's Caption, so
        /// one bad customer does not stop the rest.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            var retVal = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            string file = "";

            foreach (var dataAufteilung in dataList)
            {
                string newData;
                // A null return means the customer passed validation and newData holds its two
                // lines. Any other return carries the reason it was rejected.
                var failed = CreateCustomerLine(dataAufteilung, settings, out newData);
                if (failed != null)
                {
                    retVal.FailedList.Add(dataAufteilung, failed.Caption);
                }
                else
                {
                    // The separator goes before every record except the first. Comparing file with
                    // "" works as a first-record test because a successful record is never empty:
                    // it always starts with "{Adr".
                    if (file != "")
                    {
                        file += Environment.NewLine;
                    }
                    file += newData;
                }
            }

            retVal.File = file;
            return retVal;
        }

        /// <summary>
        /// Erzeugt die Daten für einen einzelnen Kunden
        /// </summary>
        /// <returns>Null wenn keine Fehler aufgetreten sind</returns>
        private CustomClass CreateCustomerLine(IBookKeepingAddress data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            // An out parameter must be set on every return path, including the early return on
            // failed validation, so it starts as an empty string.
            dataLine = "";
            string message;
            if (!ValidateCustomerData(data, out message))
            {
                // Validation must run before any formatting. CreatePersonalAccountLine calls
                // int.Parse on BookKeepingNumber, so skipping it would turn bad data into an
                // exception instead of a FailedList entry.
                return new CustomClass(data.AddressNumber, message, null);
            }

            // The Adr record comes first and the PK record follows on the next line. Both refer to
            // the same AdrId, which links the account record to the address.
            dataLine = CreateAddressLine(data);
            dataLine += Environment.NewLine;
            dataLine += CreatePersonalAccountLine(data);

            return null;
        }

        /// <summary>
        /// Erzeugt die Kundendatenzeile
        /// </summary>
        private String CreateAddressLine(IBookKeepingAddress data)
        {
            String line = "";

            // Each AddTagItem call appends " Tag=value". A null or whitespace value drops the
            // whole tag, so a customer without a fax number gets no TelF tag at all. The numbers
            // are length limits, applied after quote doubling.
            line = "{Adr";
            AddTagItem(ref line, "AdrId", data.AddressNumber);
            AddTagItem(ref line, "Corp", data.Name, 31);
            AddTagItem(ref line, "Road", data.Street, 31);
            AddTagItem(ref line, "ACode", data.Zip, 31);
            AddTagItem(ref line, "City", data.City, 25);
            AddTagItem(ref line, "TelB", data.Phone, 21);
            AddTagItem(ref line, "TelF", data.Telefax, 21);
            AddTagItem(ref line, "Email", data.EMail, 31);
            AddTagItem(ref line, "Web", data.Website, 31);
            // Sort holds the upper-cased matchcode cut to 11 characters, for example
            // "mueller-zuerich" becomes "MUELLER-ZUE". On the empty branch AddTagItem drops blank
            // values, so no Sort tag is written.
            if (string.IsNullOrWhiteSpace(data.Matchcode))
            {
                AddTagItem(ref line, "Sort", string.Empty, 11);
            }
            else
            {
                AddTagItem(ref line, "Sort", data.Matchcode.ToUpper(), 11);
            }
            // CCode is cut to at most three characters.
            AddTagItem(ref line, "CCode", data.CountryCode, 3);
            line += "}";

            return line;
        }

        /// <summary>
        /// Erzeugt die Kundendatenzeile (PK - Sachkonto)
        /// </summary>
        private String CreatePersonalAccountLine(IBookKeepingAddress data)
        {
            String line = "";

            line = "{PK";
            // int.Parse cannot fail here because ValidateCustomerData already checked the same
            // string with TryParse. Parsing also normalises the value, so "00420" is written as
            // PkKey=420.
            AddTagItem(ref line, "PkKey", int.Parse(data.BookKeepingNumber));
            AddTagItem(ref line, "AdrId", data.AddressNumber);
            // This passes quoted=true straight to the core overload, so DoReplaceSpecialChars is
            // not applied. A numeric account such as 1100 stays unquoted, while 1100A becomes
            // "1100A", and both are cut to 13 characters.
            AddTagItem(ref line, "AccId", data.CollectiveAccount, true, 13);

            // Limit is written only when it is positive. Zero or a negative limit writes no Limit
            // tag.
            if (data.Limit > 0)
            {
                AddTagItem(ref line, "Limit", data.Limit);
            }
            AddTagItem(ref line, "Text", data.Name, 31);
            // ZabId is the customer's PaymentType, cut to five characters and quoted unless it is
            // numeric.
            AddTagItem(ref line, "ZabId", data.PaymentType, 5);

            line += "}";

            return line;
        }

        /// <summary>
        /// Validiert die Kundendaten
        /// </summary>
        private bool ValidateCustomerData(IBookKeepingAddress data, out string message)
        {
            // The checks run in a fixed order and stop at the first failure, so the message names
            // only one problem. A customer with neither a name nor a matchcode is reported only
            // for the missing name.
            message = "";

            if (data.Name.Trim() == "")
            {
                message = string.Format("Der Kunde {0} kann nicht exportiert werden. Kein Name eingetragen.", data.AddressNumber);
                return false;
            }

            if (string.IsNullOrWhiteSpace(data.Matchcode))
            {
                message = string.Format("Der Kunde {0} kann nicht exportiert werden. Kein Matchcode eingetragen.", data.AddressNumber);
                return false;
            }

            if (string.IsNullOrWhiteSpace(data.BookKeepingNumber))
            {
                message = string.Format("Der Kunde {0} kann nicht exportiert werden. Keine Buchhaltungsnummer angegeben.", data.AddressNumber);
                return false;
            }

            // TryParse accepts only whole numbers within int range, with an optional sign and
            // surrounding whitespace. Values such as "12A" or "99999999999" fail here, which is
            // what keeps the later int.Parse calls from throwing.
            int dummy;
            if (!int.TryParse(data.BookKeepingNumber, out dummy))
            {
                message = string.Format("Der Kunde {0} kann nicht exportiert werden. Buchhaltungsnummer nicht nummerisch.", data.AddressNumber);
                return false;
            }

            // The collective account is required because the PK record's AccId comes from it.
            // AddTagItem would otherwise silently drop the tag.
            if (string.IsNullOrWhiteSpace(data.CollectiveAccount))
            {
                message = string.Format("Der Kunde {0} kann nicht exportiert werden. Kein FIBU-Sammelkonto eingetragen.", data.AddressNumber);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the export as a string typed as object; PrepareStoreFile casts it back to
        /// string. Each valid document adds an OPd line and then a Blg record that spans several
        /// lines. Rejected documents go to failList and are left out of the file.
        /// </summary>
        public object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            string file = "";
            failList = new List<CustomClass>();

            foreach (var data in dataList)
            {
                string newData;

                var failed = CreateCustomerBookingLine(data, settings, out newData);
                if (failed != null)
                {
                    failList.Add(failed);
                }
                else
                {
                    // The same first-record test as for addresses applies here: a successful
                    // booking always starts with "{OPd", so file is empty only before the first
                    // record.
                    if (file != "")
                    {
                        file += Environment.NewLine;
                    }
                    file += newData;
                }
            }

            return file;
        }

        /// <summary>
        /// Erzeugt die Buchungsdaten für einen einzelnen Kunden
        /// </summary>
        /// <returns>Null wenn keine Fehler aufgetreten sind</returns>
        private CustomClass CreateCustomerBookingLine(BookKeepingExportCustomerBookingDataDTO data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            // Starts as an empty string so the out parameter is also set when validation fails.
            dataLine = "";
            string message;
            if (!ValidateCustomerBookingData(data, out message))
            {
                return new CustomClass(data.I3D, message, data.Type);
            }

            // The OPd line is written before its Blg record. Both carry the document Number, as
            // OpId and BlgNr respectively.
            dataLine = CreateCustomerOPLine(data);
            dataLine += Environment.NewLine;
            dataLine += CreateCustomerBookingAssetLine(data);

            return null;
        }

        /// <summary>
        /// Erstellt die OP Zeile für die Kundendaten
        /// </summary>
        private string CreateCustomerOPLine(BookKeepingExportCustomerBookingDataDTO data)
        {
            // The document number becomes OpId. The customer's bookkeeping number is parsed to an
            // int for PkKey; ValidateCustomerBookingData guarantees that this parse succeeds.
            string line = "{OPd";
            AddTagItem(ref line, "OpId", data.Number);
            AddTagItem(ref line, "PkKey", int.Parse(data.CustomerBookKeepingNumber));
            // BuildBookingText leaves room for ", " plus the number. With a 31-character limit and
            // number 10045, the name may use 24 characters.
            AddTagItem(ref line, "Text", BuildBookingText(data.CustomerName, data.Number.ToString(), 31), 31);
            AddTagItem(ref line, "DateO", data.Date);
            AddTagItem(ref line, "DateD", data.DueDate);
            AddTagItem(ref line, "DateF", data.Date);
            // The customer side always writes NDbt=1 and NCdt=0, puts the gross amount into both
            // MVal and MDbt, and writes MCdt=0. The amount's sign is written as it is, whatever
            // the document Type.
            AddTagItem(ref line, "NDbt", 1);
            AddTagItem(ref line, "NCdt", 0);

            decimal dataValue = data.GrossAmountThroughAcountSplit;

            AddTagItem(ref line, "MVal", dataValue);
            AddTagItem(ref line, "MDbt", dataValue);
            AddTagItem(ref line, "MCdt", 0);

            // TaxId is written only when the non-empty VAT codes of the items form exactly one
            // group, and the value is read from the first item. Codes "A","A","" form one group,
            // while "A","B" form two and write no TaxId.
            if (data.Items.Where(f => !string.IsNullOrEmpty(f.VATCode)).GroupBy(g => g.VATCode).Count() == 1)
            {
                AddTagItem(ref line, "TaxId", data.Items[0].VATCode, 5);
            }

            AddTagItem(ref line, "ZabId", data.PaymentTypeNumber, 5);

            // The reference is extracted from the code line; if the extract is blank after
            // trimming, the whole code line is used instead. Spaces are removed and the result is
            // cut to 27 characters. A short all-digit reference such as 12345 is written unquoted,
            // but a longer one beyond int range gets quotes.
            if (!string.IsNullOrWhiteSpace(data.ESRCode))
            {
                string esrLine = FormatUtils.ExtractReferenceLineFromESRCodeLine(data.ESRCode);

                if (esrLine.Trim() == "")
                    esrLine = data.ESRCode;

                AddTagItem(ref line, "Ref", esrLine.Replace(" ", ""), 27);
            }


            line += "}";

            return line;

        }

        /// <summary>
        /// Erstellt die Buchungsdaten für die Kundenabrechnung
        /// </summary>
        private string CreateCustomerBookingAssetLine(BookKeepingExportCustomerBookingDataDTO data)
        {
            // The Blg header carries the number, the date, Orig=1 (the supplier side uses 2) and
            // MType=15. Every following Bk line is prefixed with a space and a newline, and the
            // closing "}" comes after the last one, so one Blg record spans several physical
            // lines.
            string line = "{Blg";
            AddTagItem(ref line, "BlgNr", data.Number);
            AddTagItem(ref line, "Date", data.Date);
            AddTagItem(ref line, "Orig", 1);
            AddTagItem(ref line, "MType", 15);

            // The split list is fetched once and iterated twice: once to collect cost centres and
            // once to write the lines.
            var itemSplitThroughAccounts = data.GetItemSplitThroughAccount();

            var costCentres = new List<BookKeepingExportAccountSplitCostCentreDTO>();

            foreach (var iTemSplit in itemSplitThroughAccounts)
            {
                if (iTemSplit.CostCentres != null && iTemSplit.CostCentres.Count > 0)
                {
                    // Union keeps only distinct entries, judged by the cost-centre DTO's equality,
                    // so the count below is the number of different cost centres across all
                    // splits.
                    costCentres = costCentres.Union(iTemSplit.CostCentres).ToList();
                }
            }

            // The opening Bk line names a cost centre only when exactly one distinct cost centre
            // exists across the whole document. With none or with several, it is written with
            // CAcc=div instead.
            if (costCentres.Count > 1 || costCentres.Count == 0)
            {
                line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, null, null, BookingDataLineKind.firstLine);
            }
            else
            {
                line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, null, costCentres[0], BookingDataLineKind.firstLine);
            }

            // A split with cost centres writes three lines for each cost centre (account,
            // costCentre, accountForTax); a split without them writes two (account,
            // accountForTax). For example, two splits, the first with two cost centres and the
            // second with none, give 1 + 6 + 2 = 9 Bk lines.
            foreach (var itemSplit in itemSplitThroughAccounts)
            {
                if (itemSplit.CostCentres != null && itemSplit.CostCentres.Count > 0)
                {
                    foreach (var item in itemSplit.CostCentres)
                    {
                        line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, itemSplit, item, BookingDataLineKind.account);
                        line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, itemSplit, item, BookingDataLineKind.costCentre);
                        line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, itemSplit, item, BookingDataLineKind.accountForTax);
                    }
                }
                else
                {
                    line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, itemSplit, null, BookingDataLineKind.account);
                    line += " " + Environment.NewLine + CreateCustomerBookingAssetDetailLine(data, itemSplit, null, BookingDataLineKind.accountForTax);
                }
            }



            line += "}";

            return line;

        }

        /// <summary>
        /// Builds one {Bk line. The firstLine kind books the gross total on the collective account
        /// and links it to the customer through PkKey and OpId. The other kinds book one split,
        /// optionally narrowed to one cost centre. itemPos is read only for the non-first kinds,
        /// which is why the opening line can pass null.
        /// </summary>
        private string CreateCustomerBookingAssetDetailLine(BookKeepingExportCustomerBookingDataDTO data, BookKeepingExportAccountSplitDTO itemPos, BookKeepingExportAccountSplitCostCentreDTO itemCostCentrePos, BookingDataLineKind dataKind)
        {
            string line = "{Bk";
            if (dataKind == BookingDataLineKind.firstLine)
            {
                AddTagItem(ref line, "AccId", data.CollectiveAccount, true, 13);
                // The opening line uses Type=0, while every other line on the customer side uses
                // Type=1.
                AddTagItem(ref line, "Type", 0);

                if (itemCostCentrePos == null)
                {
                    // The "div" value goes through the unquoted overload, so it is written as
                    // CAcc=div without quotes or special-character handling.
                    AddTagItem(ref line, "CAcc", "div", false);
                }
                else
                {
                    AddTagItem(ref line, "CAcc", itemCostCentrePos.CostCentre, 13);
                }

                // ValNt on the opening line is the same gross amount that the OPd record writes as
                // MVal, so both records carry the same total.
                AddTagItem(ref line, "ValNt", data.GrossAmountThroughAcountSplit);

                AddTagItem(ref line, "PkKey", int.Parse(data.CustomerBookKeepingNumber));
                AddTagItem(ref line, "OpId", data.Number);
                AddTagItem(ref line, "Flags", 1);
            }
            else
            {
                // account and caccount start empty. A kind that leaves them empty produces no
                // AccId or CAcc tag, because AddTagItem drops blank values.
                string account = string.Empty;
                string caccount = string.Empty;
                decimal dataValue;
                decimal taxValue;

                switch (dataKind)
                {
                    case BookingDataLineKind.account:
                        account = itemPos.Account.ToString();
                        caccount = data.CollectiveAccount;
                        // A null TaxId becomes "0" and spaces are removed, so "V 8" is written as
                        // TaxId=V8. The value is unquoted and is never truncated.
                        AddTagItem(ref line, "TaxId", (itemPos.TaxId ?? "0").Replace(" ", ""), false, 0);
                        if (itemCostCentrePos != null)
                        {
                            // With a cost centre, both amounts come from that cost centre's
                            // Amount, the tax being Amount times TaxRate/100. Without one, the
                            // split's own Amount and TaxAmount are used.
                            dataValue = itemCostCentrePos.Amount;
                            taxValue = itemCostCentrePos.Amount * (itemPos.TaxRate / 100);
                        }
                        else
                        {
                            dataValue = itemPos.Amount;
                            taxValue = itemPos.TaxAmount;
                        }
                        AddTagItem(ref line, "ValNt", dataValue);
                        AddTagItem(ref line, "ValTx", taxValue);
                        break;
                    // The tax line books on the split's TaxAccount. It swaps the two values
                    // compared with the account line: the tax goes into ValNt and the net amount
                    // into ValTx. It is marked BType=2.
                    case BookingDataLineKind.accountForTax:
                        account = itemPos.TaxAccount.ToString();
                        caccount = data.CollectiveAccount;
                        if (itemCostCentrePos != null)
                        {
                            dataValue = itemCostCentrePos.Amount * (itemPos.TaxRate / 100);
                            taxValue = itemCostCentrePos.Amount;
                        }
                        else
                        {
                            dataValue = itemPos.TaxAmount;
                            taxValue = itemPos.Amount;
                        }
                        AddTagItem(ref line, "ValNt", dataValue);
                        AddTagItem(ref line, "ValTx", taxValue);
                        AddTagItem(ref line, "BType", 2);
                        break;
                    // The cost-centre line books the cost centre as AccId against the split's
                    // Account as CAcc. It writes only ValNt, with no ValTx, and is marked BType=1.
                    // It is only called with a cost centre present.
                    case BookingDataLineKind.costCentre:
                        if (itemCostCentrePos != null)
                        {
                            account = itemCostCentrePos.CostCentre;
                        }
                        caccount = itemPos.Account.ToString();
                        if (itemCostCentrePos != null)
                        {
                            AddTagItem(ref line, "ValNt", itemCostCentrePos.Amount);
                        }
                        else
                        {
                            AddTagItem(ref line, "ValNt", itemPos.Amount);
                        }
                        AddTagItem(ref line, "BType", 1);
                        break;
                }

                // Account values are quoted unless they are numeric, and cut to 13 characters.
                AddTagItem(ref line, "AccId", account, true, 13);
                AddTagItem(ref line, "Type", 1);
                AddTagItem(ref line, "CAcc", caccount, true, 13);

            }

            // The booking text goes on every Bk line, including the opening one, and is allowed up
            // to 61 characters.
            AddTagItem(ref line, "Text", BuildBookingText(data.CustomerName, data.Number.ToString(), 61), 61);

            line += "}";
            return line;
        }

        /// <summary>
        /// Validiert die Buchungsdaten
        /// </summary>
        private bool ValidateCustomerBookingData(BookKeepingExportCustomerBookingDataDTO item, out string message)
        {
            // Type 1 is labelled "Rechnung" and any other value "Gutschrift". The label and the
            // number make up the subject of every message, and the first failing check decides the
            // message.
            message = "";
            string recipeTypeText;

            if (item.Type == 1)
            {
                recipeTypeText = "Rechnung";
            }
            else
            {
                recipeTypeText = "Gutschrift";
            }

            recipeTypeText = recipeTypeText + " " + item.Number.ToString();

            // A document without items is rejected. This also guarantees that the Items[0] read in
            // the OPd line has an element.
            if (item.Items.Count() == 0)
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Keine Artikelpositionen enthalten.", recipeTypeText);
                return false;
            }

            // A null number is treated as empty by the ?? "" before trimming, so it gets the
            // missing-number message rather than an exception.
            if ((item.CustomerBookKeepingNumber ?? "").Trim() == "")
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Keine Buchhaltungsnummer des Kunden vorhanden.", recipeTypeText);
                return false;
            }

            int dummy;
            if (!int.TryParse(item.CustomerBookKeepingNumber, out dummy))
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Buchhaltungsnummer ist nicht nummerisch.", recipeTypeText);
                return false;
            }

            // A single item whose RevenueAccount is zero or negative rejects the whole document,
            // so no partial bookings are written.
            if (item.Items.Where(g => g.RevenueAccount <= 0).Count() > 0)
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Eine oder mehrere Positionen besitzen kein Erlöskonto.", recipeTypeText);
                return false;
            }


            return true;
        }

        #endregion

        #region Lieferanten
        /// <summary>
        /// Follows the same flow as GetCustomerData: validate, build the lines, join with newlines
        /// between suppliers, and record failures with their Caption. The supplier records differ
        /// by an extra Line1 tag and a {PKk account record that carries bank details.
        /// </summary>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            var retVal = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            string file = "";

            foreach (var dataAufteilung in dataList)
            {
                string newData;
                var failed = CreateSupplierLine(dataAufteilung, settings, out newData);
                if (failed != null)
                {
                    retVal.FailedList.Add(dataAufteilung, failed.Caption);
                }
                else
                {
                    // Every successful supplier record starts with "{Adr", so an empty file means
                    // the current record is the first one.
                    if (file != "")
                    {
                        file += Environment.NewLine;
                    }
                    file += newData;
                }
            }

            retVal.File = file;
            return retVal;
        }

        /// <summary>
        /// Erzeugt die Daten für einen einzelnen Lieferanten
        /// </summary>
        /// <returns>Null wenn keine Fehler aufgetreten sind</returns>
        private CustomClass CreateSupplierLine(IBookKeepingAddress data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            dataLine = "";
            string message;
            // Validation comes first because CreateSupplierPersonalAccountLine calls int.Parse on
            // BookKeepingNumber.
            if (!ValidateSupplierData(data, out message))
            {
                return new CustomClass(data.AddressNumber, message, null);
            }

            dataLine = CreateSupplierAddressLine(data);
            dataLine += Environment.NewLine;
            dataLine += CreateSupplierPersonalAccountLine(data);

            return null;
        }

        /// <summary>
        /// Erzeugt die Lieferantendatenzeile
        /// </summary>
        private String CreateSupplierAddressLine(IBookKeepingAddress data)
        {
            String line = "";

            line = "{Adr";
            AddTagItem(ref line, "AdrId", data.AddressNumber);
            AddTagItem(ref line, "Corp", data.Name, 31);
            // Line1 carries the Department and appears only in supplier address records, cut to 31
            // characters.
            AddTagItem(ref line, "Line1", data.Department, 31);
            AddTagItem(ref line, "Road", data.Street, 31);
            AddTagItem(ref line, "ACode", data.Zip, 31);
            AddTagItem(ref line, "City", data.City, 25);
            AddTagItem(ref line, "TelB", data.Phone, 21);
            AddTagItem(ref line, "TelF", data.Telefax, 21);
            AddTagItem(ref line, "Email", data.EMail, 31);
            AddTagItem(ref line, "Web", data.Website, 31);
            if (string.IsNullOrWhiteSpace(data.Matchcode))
            {
                AddTagItem(ref line, "Sort", string.Empty, 11);
            }
            else
            {
                AddTagItem(ref line, "Sort", data.Matchcode.ToUpper(), 11);
            }
            AddTagItem(ref line, "CCode", data.CountryCode, 3);
            line += "}";

            return line;
        }

        /// <summary>
        /// Erzeugt die Lieferantendatenzeile (PK - Sachkonto)
        /// </summary>
        private String CreateSupplierPersonalAccountLine(IBookKeepingAddress data)
        {
            String line = "";

            // Unlike the customer PK record, the supplier PKk record repeats the upper-cased
            // matchcode as Sort and ends with Flags=1.
            line = "{PKk";
            AddTagItem(ref line, "PkKey", int.Parse(data.BookKeepingNumber));

            if (string.IsNullOrWhiteSpace(data.Matchcode))
            {
                AddTagItem(ref line, "Sort", string.Empty, 11);
            }
            else
            {
                AddTagItem(ref line, "Sort", data.Matchcode.ToUpper(), 11);
            }

            AddTagItem(ref line, "AdrId", data.AddressNumber);
            AddTagItem(ref line, "AccId", data.CollectiveAccount, true, 13);

            if (data.Limit > 0)
            {
                AddTagItem(ref line, "Limit", data.Limit);
            }
            AddTagItem(ref line, "Text", data.Name, 31);

            // Only the first bank account is exported. A supplier without bank accounts gets no
            // BnkId, IBAN, BnkAc or Payit tag.
            if (data.BankAccounts.Count > 0)
            {
                var firstAccount = data.BankAccounts[0];

                // With quoted set to false, the length argument has no effect, so the bank code is
                // written in full and without quotes.
                AddTagItem(ref line, "BnkId", firstAccount.BankCodeNumber, false, 13);


                // The account's PaymentType decides whether the IBAN or the plain account number
                // is written. For example, "AB12 3456" is written as IBAN=AB123456.
                if (firstAccount.PaymentType == BankAccountPaymentType.Iban)
                {
                    string iban = firstAccount.Iban;

                    // A null IBAN is turned into an empty string so the Replace call works.
                    // AddTagItem then drops the blank tag.
                    if (string.IsNullOrWhiteSpace(iban))
                    {
                        iban = string.Empty;
                    }

                    AddTagItem(ref line, "IBAN", iban.Replace(" ", ""), false, 35);
                }
                else
                {
                    string accountNumber = firstAccount.AccountNumber;

                    if (string.IsNullOrWhiteSpace(accountNumber))
                    {
                        accountNumber = string.Empty;
                    }
                    AddTagItem(ref line, "BnkAc", accountNumber.Replace(" ", ""), false, 25);
                }

                // The PaymentType enum is cast to int and mapped to the code written as Payit. For
                // example, an IBAN account gives Payit=9.
                AddTagItem(ref line, "Payit", GetPayitNumber((int)firstAccount.PaymentType));

            }

            AddTagItem(ref line, "ZabId", data.PaymentType, 5);
            AddTagItem(ref line, "Flags", 1);

            line += "}";

            return line;
        }

        /// <summary>
        /// Validiert die Lieferantendaten
        /// </summary>
        private bool ValidateSupplierData(IBookKeepingAddress data, out string message)
        {
            message = "";

            if (data.Name.Trim() == "")
            {
                message = string.Format("Der Lieferant {0} kann nicht exportiert werden. Kein Name eingetragen.", data.AddressNumber);
                return false;
            }

            if (string.IsNullOrWhiteSpace(data.Matchcode))
            {
                message = string.Format("Der Lieferant {0} kann nicht exportiert werden. Kein Matchcode eingetragen.", data.AddressNumber);
                return false;
            }

            if (string.IsNullOrWhiteSpace(data.BookKeepingNumber))
            {
                message = string.Format("Der Lieferant {0} kann nicht exportiert werden. Keine Buchhaltungsnummer angegeben.", data.AddressNumber);
                return false;
            }

            int dummy;
            if (!int.TryParse(data.BookKeepingNumber, out dummy))
            {
                message = string.Format("Der Lieferant {0} kann nicht exportiert werden. Buchhaltungsnummer nicht nummerisch.", data.AddressNumber);
                return false;
            }

            if (string.IsNullOrWhiteSpace(data.CollectiveAccount))
            {
                message = string.Format("Der Lieferant {0} kann nicht exportiert werden. Kein FIBU-Sammelkonto eingetragen.", data.AddressNumber);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors GetSupplierBookingData's customer counterpart: each valid document adds an OPk
        /// line and a multi-line Blg record, and rejected documents are collected in failList.
        /// </summary>
        public object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            string file = string.Empty;
            failList = new List<CustomClass>();

            foreach (var data in dataList)
            {
                string newData;

                var failed = CreateSupplierBookingLine(data, settings, out newData);
                if (failed != null)
                {
                    failList.Add(failed);
                }
                else
                {
                    // Records are joined with newlines only between them; a successful record
                    // always starts with "{OPk", so this test finds the first one.
                    if (file != "")
                    {
                        file += Environment.NewLine;
                    }
                    file += newData;
                }
            }

            return file;
        }

        /// <summary>
        /// This exporter does not produce receipt bookings; every call throws
        /// NotSupportedException.
        /// </summary>
        public IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, bool roundAmountsForAbacus = false)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Erzeugt die Buchungsdaten für einen einzelnen Lieferanten
        /// </summary>
        /// <returns>Null wenn keine Fehler aufgetreten sind</returns>
        private CustomClass CreateSupplierBookingLine(BookKeepingExportSupplierBookingDataDTO data, BookKeepingExportConfiguration settings, out string dataLine)
        {
            // Set first so the out parameter also has a value when validation fails.
            dataLine = "";
            string message;
            if (!ValidateSupplierBookingData(data, out message))
            {
                return new CustomClass(data.I3D, message, data.Type);
            }

            dataLine = CreateSupplierOPLine(data);
            dataLine += Environment.NewLine;
            dataLine += CreateSupplierBookingAssetLine(data);

            return null;
        }

        /// <summary>
        /// Erstellt die OP Zeile für die Lieferantendaten
        /// </summary>
        private string CreateSupplierOPLine(BookKeepingExportSupplierBookingDataDTO data)
        {
            // The supplier side writes Flags=1, uses the invoice date for DateO and DateF, and
            // writes no DateD. The booking text pairs the supplier name with the supplier's
            // InvoiceNumber instead of the document Number.
            string line = "{OPk";
            AddTagItem(ref line, "OpId", data.Number);
            AddTagItem(ref line, "PkKey", int.Parse(data.BookKeepingNumber));
            AddTagItem(ref line, "Text", BuildBookingText(data.SupplierName, data.InvoiceNumber, 31), 31);
            AddTagItem(ref line, "Flags", 1);
            AddTagItem(ref line, "DateO", data.InvoiceDate);
            AddTagItem(ref line, "DateF", data.InvoiceDate);
            AddTagItem(ref line, "NDbt", 0);
            AddTagItem(ref line, "NCdt", 1);

            decimal dataValue = data.GrossAmountThroughAcountSplit;

            // Type 2 reverses the sign, so a gross amount of 150 is written as MVal=-150.00 and
            // MCdt=-150.00, while MDbt stays 0.
            if (data.Type == 2)
            {
                dataValue *= -1;
            }

            AddTagItem(ref line, "MVal", dataValue);
            AddTagItem(ref line, "MDbt", 0);
            AddTagItem(ref line, "MCdt", dataValue);

            // The same single-group rule as on the customer side applies: TaxId is written only
            // for exactly one distinct non-empty VAT code, and it is taken from the first item.
            if (data.Items.Where(f => !string.IsNullOrEmpty(f.VATCode)).GroupBy(g => g.VATCode).Count() == 1)
            {
                AddTagItem(ref line, "TaxId", data.Items[0].VATCode, 5);
            }

            // The reference handling matches the customer side: extract the reference, fall back
            // to the full code line when the extract is blank, remove spaces, and cut to 27
            // characters.
            if (!string.IsNullOrWhiteSpace(data.ESRCodeLine))
            {
                string esrLine = FormatUtils.ExtractReferenceLineFromESRCodeLine(data.ESRCodeLine);

                if (esrLine.Trim() == "")
                    esrLine = data.ESRCodeLine;

                AddTagItem(ref line, "Ref", esrLine.Replace(" ", ""), 27);
            }

            AddTagItem(ref line, "ZabId", data.PaymentTypeNumber, 5);

            line += "}";

            return line;
        }

        /// <summary>
        /// Erstellt die Buchungsdaten für die Lieferantenabrechnung
        /// </summary>
        private string CreateSupplierBookingAssetLine(BookKeepingExportSupplierBookingDataDTO data)
        {
            // Orig=2 marks the supplier variant of the Blg record; everything else about its
            // layout follows the customer version.
            string line = "{Blg";
            AddTagItem(ref line, "BlgNr", data.Number);
            AddTagItem(ref line, "Date", data.InvoiceDate);
            AddTagItem(ref line, "Orig", 2);
            AddTagItem(ref line, "MType", 15);

            var itemSplitThroughAccounts = data.GetItemSplitThroughAccount();

            var costCentres = new List<BookKeepingExportAccountSplitCostCentreDTO>();

            foreach (BookKeepingExportAccountSplitDTO iTemSplit in itemSplitThroughAccounts)
            {
                if (iTemSplit.CostCentres != null && iTemSplit.CostCentres.Count > 0)
                {
                    costCentres = costCentres.Union(iTemSplit.CostCentres).ToList();
                }
            }

            // A cost centre is named on the opening line only when exactly one distinct cost
            // centre exists; otherwise CAcc=div is written.
            if (costCentres.Count > 1 || costCentres.Count == 0)
            {
                line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, null, null, BookingDataLineKind.firstLine);
            }
            else
            {
                line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, null, costCentres[0], BookingDataLineKind.firstLine);
            }

            foreach (BookKeepingExportAccountSplitDTO iTemSplit in itemSplitThroughAccounts)
            {

                if (iTemSplit.CostCentres != null && iTemSplit.CostCentres.Count > 0)
                {
                    foreach (BookKeepingExportAccountSplitCostCentreDTO costcentreitem in iTemSplit.CostCentres)
                    {
                        line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, iTemSplit, costcentreitem, BookingDataLineKind.account);
                        line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, iTemSplit, costcentreitem, BookingDataLineKind.costCentre);
                        line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, iTemSplit, costcentreitem, BookingDataLineKind.accountForTax);
                    }
                }
                else
                {
                    line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, iTemSplit, null, BookingDataLineKind.account);
                    line += " " + Environment.NewLine + CreateSupplierBookingAssetDetailLine(data, iTemSplit, null, BookingDataLineKind.accountForTax);
                }
            }

            line += "}";

            return line;

        }

        /// <summary>
        /// Mirrors the customer detail line with two differences. The Type values are swapped: the
        /// opening line is Type=1 and the others are Type=0. Every amount, net and tax alike, is
        /// negated when the document Type is 2.
        /// </summary>
        private string CreateSupplierBookingAssetDetailLine(BookKeepingExportSupplierBookingDataDTO data,
                                                            BookKeepingExportAccountSplitDTO itemPos, BookKeepingExportAccountSplitCostCentreDTO itemCostCentrePos, BookingDataLineKind dataKind)
        {
            string line = "{Bk";
            if (dataKind == BookingDataLineKind.firstLine)
            {
                AddTagItem(ref line, "AccId", data.CollectiveAccount, true, 13);
                AddTagItem(ref line, "Type", 1);

                if (itemCostCentrePos == null)
                {
                    AddTagItem(ref line, "CAcc", "div", false);
                }
                else
                {
                    AddTagItem(ref line, "CAcc", itemCostCentrePos.CostCentre, 13);
                }


                decimal dataValue = data.GrossAmountThroughAcountSplit;

                // The total is negated for Type 2 so that it matches the signed MVal of the OPk
                // line.
                if (data.Type == 2)
                {
                    dataValue *= -1;
                }

                AddTagItem(ref line, "ValNt", dataValue);

                AddTagItem(ref line, "PkKey", int.Parse(data.BookKeepingNumber));
                AddTagItem(ref line, "OpId", data.Number);
                AddTagItem(ref line, "Flags", 1);
            }
            else
            {
                string account = string.Empty;
                string caccount = string.Empty;
                decimal dataValue;
                decimal taxValue;

                switch (dataKind)
                {
                    case BookingDataLineKind.account:
                        account = itemPos.Account.ToString();
                        caccount = data.CollectiveAccount;
                        AddTagItem(ref line, "TaxId", (itemPos.TaxId ?? "0").Replace(" ", ""), false, 0);
                        if (itemCostCentrePos != null)
                        {
                            dataValue = itemCostCentrePos.Amount;
                            taxValue = itemCostCentrePos.Amount * (itemPos.TaxRate / 100);
                        }
                        else
                        {
                            dataValue = itemPos.Amount;
                            taxValue = itemPos.TaxAmount;
                        }

                        // Net and tax are negated together, so a Type 2 line writes, for example,
                        // ValNt=-100.00 and ValTx=-8.00.
                        if (data.Type == 2)
                        {
                            dataValue *= -1;
                            taxValue *= -1;
                        }

                        AddTagItem(ref line, "ValNt", dataValue);
                        AddTagItem(ref line, "ValTx", taxValue);
                        break;
                    case BookingDataLineKind.accountForTax:
                        // As on the customer side, the tax line swaps the values: the tax goes
                        // into ValNt and the net amount into ValTx.
                        account = itemPos.TaxAccount.ToString();
                        caccount = data.CollectiveAccount;
                        if (itemCostCentrePos != null)
                        {
                            dataValue = itemCostCentrePos.Amount * (itemPos.TaxRate / 100);
                            taxValue = itemCostCentrePos.Amount;
                        }
                        else
                        {
                            dataValue = itemPos.TaxAmount;
                            taxValue = itemPos.Amount;
                        }
                        if (data.Type == 2)
                        {
                            dataValue *= -1;
                            taxValue *= -1;
                        }
                        AddTagItem(ref line, "ValNt", dataValue);
                        AddTagItem(ref line, "ValTx", taxValue);
                        AddTagItem(ref line, "BType", 2);
                        break;
                    case BookingDataLineKind.costCentre:
                        if (itemCostCentrePos != null)
                        {
                            account = itemCostCentrePos.CostCentre;
                        }
                        // The cost-centre line books the cost centre against the split's Account,
                        // and its single amount follows the same Type 2 negation.
                        caccount = itemPos.Account.ToString();

                        decimal dataValue2;
                        if (itemCostCentrePos != null)
                        {
                            dataValue2 = itemCostCentrePos.Amount;
                        }
                        else
                        {
                            dataValue2 = itemPos.Amount;
                        }
                        if (data.Type == 2)
                            dataValue2 *= -1;
                        AddTagItem(ref line, "ValNt", dataValue2);
                        AddTagItem(ref line, "BType", 1);
                        break;
                }

                AddTagItem(ref line, "AccId", account, true, 13);
                AddTagItem(ref line, "Type", 0);
                AddTagItem(ref line, "CAcc", caccount, true, 13);
            }

            AddTagItem(ref line, "Text", BuildBookingText(data.SupplierName, data.InvoiceNumber, 61), 61);

            line += "}";
            return line;
        }

        /// <summary>
        /// Validiert die Buchungsdaten
        /// </summary>
        private bool ValidateSupplierBookingData(BookKeepingExportSupplierBookingDataDTO item, out string message)
        {
            // Type 1 is labelled "WE-Kalkulation" and any other value "Lieferanten Gutschrift";
            // the label and the Number form the subject of every message.
            message = "";
            string recipeTypeText;

            if (item.Type == 1)
            {
                recipeTypeText = "WE-Kalkulation";
            }
            else
            {
                recipeTypeText = "Lieferanten Gutschrift";
            }

            recipeTypeText = recipeTypeText + " " + item.Number.ToString();

            if (item.Items.Count() == 0)
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Keine Artikelpositionen enthalten.", recipeTypeText);
                return false;
            }

            // A null BookKeepingNumber is treated as empty. The message
            // reuses the customer wording.
            if (string.IsNullOrWhiteSpace(item.BookKeepingNumber))
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Keine Buchhaltungsnummer des Kunden vorhanden.", recipeTypeText);
                return false;
            }

            int dummy;
            // TryParse guards the int.Parse calls in the OPk line and the opening Bk line.
            if (!int.TryParse(item.BookKeepingNumber, out dummy))
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Buchhaltungsnummer ist nicht nummerisch.", recipeTypeText);
                return false;
            }

            // A single item with an ExpenseAccount of zero or below rejects the whole supplier
            // document.
            if (item.Items.Where(g => g.ExpenseAccount <= 0).Count() > 0)
            {
                message = string.Format("Die {0} kann nicht exportiert werden. Eine oder mehrere Positionen besitzen kein Aufwandskonto.", recipeTypeText);
                return false;
            }


            return true;
        }


        #endregion

        #endregion

        #region IDisposable Support

        /// <summary>
        /// There is nothing to release because the class holds no resources. It can therefore be
        /// wrapped in a using block at no cost.
        /// </summary>
        public void Dispose()
        { }
        #endregion

        /// <summary>
        /// file must be the string returned by one of the booking or data methods; any other type
        /// fails the cast. A null encoding setting defaults to UTF-8, written without a byte-order
        /// mark because GetBytes adds none. ANSI uses code page 1252, and any other FileEncoding
        /// value throws NotSupportedException.
        /// </summary>
        public Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration)
        {
            var data = new BookKeepingExportFileInfoDTO()
            {
                FileData = configuration.FileEncoding switch
                {
                    null => System.Text.Encoding.UTF8.GetBytes((string)file),
                    FileEncoding.ANSI => System.Text.Encoding.GetEncoding(1252).GetBytes((string)file),
                    FileEncoding.UTF8 => System.Text.Encoding.UTF8.GetBytes((string)file),
                    _ => throw new NotSupportedException()
                }
            };

            // The path is stored unchanged. Reaching the return always yields a success result.
            data.FilePath = filePath;

            return Result<BookKeepingExportFileInfoDTO>.AsSuccess(data);
        }

        /// <summary>
        /// No alternative name is offered; every input returns null.
        /// </summary>
        public string AlternativeFilename(string fileName)
        {
            return null;
        }

        #region Hilfsfunktionen

        /// <summary>
        /// The core formatter. Null or whitespace values add nothing at all. Truncation and quoting
        /// happen only when quoted is true, so unquoted values are written exactly as given,
        /// whatever length is passed.
        /// </summary>
        private void AddTagItem(ref string line, string tagName, string value, bool quoted, int length = 0)
        {
            if (string.IsNullOrWhiteSpace(value))
                return;

            if (quoted)
            {
                if (value.Length > length)
                {
                    value = value.Substring(0, length);
                    // A doubled quote split by the cut must not leave a single quote behind.
                    int trailingQuotes = value.Length - value.TrimEnd('"').Length;
                    // For example, with a limit of 5, abcd"e becomes abcd""e after doubling and
                    // abcd" after cutting. That leaves one trailing quote, an odd count, so it is
                    // dropped and the value is written as "abcd".
                    if (trailingQuotes % 2 == 1)
                    {
                        value = value.Substring(0, value.Length - 1);
                    }
                }

                int dummy;
                // A value that parses as an int is written without quotes but keeps its original
                // text, so 0041 stays Tag=0041. Longer digit strings beyond int range are quoted.
                if (!int.TryParse(value, out dummy))
                {
                    value = string.Format("\"{0}\"", value);
                }
            }

            // The leading space separates the tags, so a record reads like {Adr AdrId=12
            // Corp="Name" ... with the opener directly followed by the first tag.
            line += string.Format(" {0}={1}", tagName, value);

        }

        private void AddTagItem(ref string line, string tagName, int value)
        {
            // An int is never blank, so the tag is always written, and zero gives Tag=0.
            AddTagItem(ref line, tagName, value.ToString(), false, 0);
        }

        private void AddTagItem(ref string line, string tagName, double value)
        {
            // Two decimal places in the current culture, with its decimal separator replaced by a
            // dot. Under a comma culture 1234.5 first becomes 1234,50 and is written as 1234.50;
            // the format has no group separators.
            AddTagItem(ref line, tagName, value.ToString("0.00").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."), false, 0);
        }

        private void AddTagItem(ref string line, string tagName, decimal value)
        {
            // Same rule for decimals. Zero is written as 0.00 and is never dropped.
            AddTagItem(ref line, tagName, value.ToString("0.00").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "."), false, 0);
        }

        private void AddTagItem(ref string line, string tagName, DateTime value)
        {
            // Writes the day, month and two-digit year separated by dots; the time part is not
            // written.
            AddTagItem(ref line, tagName, value.ToString("dd.MM.yy"), false, 0);
        }

        private void AddTagItem(ref string line, string tagName, string value, int length)
        {
            // Replacement runs before truncation, so the length limit counts doubled quotes and
            // the spaces that replaced newlines.
            value = DoReplaceSpecialChars(value);

            AddTagItem(ref line, tagName, value, true, length);
        }

        private string BuildBookingText(string text1, string text2, int length)
        {
            string text;

            // The first text is cut so that it, the ", " and the second text fit the limit
            // together. With a limit of 61 and a second text of 8 characters, up to 51 characters
            // remain; shorter first texts are kept whole.
            if (text1.Length > length - text2.Length - 2)
            {
                text = text1.Substring(0, (length - text2.Length - 2));
            }
            else
            {
                text = text1;
            }
            text = text + ", " + text2;

            // Special characters are handled after the texts are joined, so doubled quotes can
            // push the result past the limit. The tag's own truncation then cuts it again.
            return DoReplaceSpecialChars(text);
        }

        private string DoReplaceSpecialChars(string text)
        {
            // A null text is returned as null, and AddTagItem then drops that tag.
            if (text == null)
                return text;
            else
                return text.Replace(Environment.NewLine, " ").Replace("\"", "\"\"");
        }

        /// <summary>
        /// Maps the bank account payment type to the number written as Payit. BankAccount and any
        /// value not listed both give 0.
        /// </summary>
        private int GetPayitNumber(int paymentType)
        {
            int tmpPaymentType = 0;

            switch (paymentType)
            {
                case (int)BankAccountPaymentType.BankAccount:          //Bankverbindung
                    tmpPaymentType = 0;
                    break;
                case (int)BankAccountPaymentType.INT:           //S37
                    tmpPaymentType = 4;
                    break;
                case (int)BankAccountPaymentType.SWIFT:         //Swift
                    tmpPaymentType = 5;
                    break;
                case (int)BankAccountPaymentType.Transitory:            //Transitokonto
                    tmpPaymentType = 3;
                    break;
                case (int)BankAccountPaymentType.Iban:           //IBAN
                    tmpPaymentType = 9;
                    break;
                default:
                    tmpPaymentType = 0;
                    break;
            }

            return tmpPaymentType;
        }

        #region Internal elements


        /// <summary>
        /// Selects which kind of Bk line CreateCustomerBookingAssetDetailLine and
        /// CreateSupplierBookingAssetDetailLine build. firstLine occurs once per Blg record, and
        /// the other kinds are emitted per split in the order account, costCentre, accountForTax.
        /// The numeric values themselves are never written to the export.
        /// </summary>
        private enum BookingDataLineKind
        {
            firstLine = 0,
            account = 1,
            costCentre = 2,
            accountForTax = 3
        }

        #endregion

        #endregion



    }
}
