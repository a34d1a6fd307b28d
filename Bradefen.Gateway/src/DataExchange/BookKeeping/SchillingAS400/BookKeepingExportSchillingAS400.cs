/*
 * Builds fixed-width text records for a Schilling bookkeeping import from customer and supplier
 * booking documents, then turns the finished text into bytes for storage. GetCustomerBookingData
 * and GetSupplierBookingData walk the documents in order. For each document they write a header
 * record and then one record per account split, or one per cost centre when a split has several.
 * Each record ends with Environment.NewLine. The record builders make every record from a long,
 * fixed sequence of AddItem calls, and the order of those calls alone fixes each column's
 * position. PrepareStoreFile then encodes the string these methods return.
 */
using Bradefen.Common.CustomClasses;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.DataExchange.BookKeeping;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bradefen.Gateway.DataExchange.BookKeeping.SchillingAS400
{
    /// <summary>
    /// Has no fields, so calls never share state between documents or exports; Dispose has nothing
    /// to release.
    /// </summary>
    public class BookKeepingExportSchillingAS400 : IBookKeepingExport, IDisposable
    {
        /// <summary>
        /// Tells the caller which export format this class produces by always returning the
        /// Schilling export type.
        /// </summary>
        public Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportTypes ExportTyp
        {
            get
            {
                return Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportTypes.Schilling;
            }
        }


        public Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingExportFileGeneratorResult<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> GetCustomerData(System.Collections.Generic.IList<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> dataList, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportConfiguration settings, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportUserSettings userSettings, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, System.Collections.Generic.IList<Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, System.Collections.Generic.IList<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            return null;
        }

        /// <summary>
        /// Returns the whole customer export as one string, typed as object, and reports rejected
        /// documents through failList. For each document it first writes a header record with the
        /// document's gross and total tax. It then writes detail records that spread the amount
        /// over revenue accounts and cost centres. Documents are handled in list order, and an
        /// empty list gives an empty string.
        /// </summary>
        public object GetCustomerBookingData(System.Collections.Generic.IList<TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportCustomerBookingDataDTO> dataList, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportConfiguration settings, out System.Collections.Generic.IList<Bradefen.Common.CustomClasses.CustomClass> failList)
        {
            // The text grows by string concatenation, one record at a time; the string is what
            // PrepareStoreFile later casts and encodes.
            var sb = "";
            // Created before the loop, so callers get an empty list rather than null when every
            // document exports.
            failList = new List<CustomClass>();

            double wert;
            bool singleBooking = false;

            foreach (var item in dataList)
            {
                // The per-account splits supply every amount, tax, tax code, account and cost
                // centre written for this document.
                var splits = item.GetItemSplitThroughAccount();
                if (splits.Count > 1 || (splits.Count == 1 && splits[0].CostCentres.Count > 1))
                {
                    singleBooking = false;
                }
                else
                {
                    singleBooking = false;
                }

                string costCentreName;
                // CompanyNumber comes from the shared settings, so a blank value rejects every
                // document. The result is then an empty string plus one failList entry per
                // document. The entry names the document as "Rechnung" for Type 1 or "Gutschrift"
                // otherwise, and says it cannot be exported without a company number.
                if (string.IsNullOrWhiteSpace(settings.CompanyNumber))
                {
                    string invoiceOrCredit = null;
                    if (item.Type == 1)
                    {
                        invoiceOrCredit = "Rechnung";
                    }
                    else
                    {
                        invoiceOrCredit = "Gutschrift";
                    }
                    // The failure entry carries the document number, so callers can match it to
                    // the rejected document.
                    CustomClass err = new CustomClass(item.Number, "Die " + invoiceOrCredit + " " + item.Number.ToString() + " kann nicht exportiert werden. Keine gültige Firmennummer (CompanyNumber) vorhanden.", null);
                    failList.Add(err);
                    continue;
                }

                wert = 0;
                // The header's tax is the sum over all splits. For example, split taxes 19 and 3.5
                // give 22.5, which the record writes as 2250 cents.
                wert = (double)(splits.Sum(s => s.TaxAmount));
                costCentreName = string.Empty;
                if (singleBooking)
                {
                    costCentreName = splits.First().CostCentres.Any() ? splits.First().CostCentres.First().CostCentre : string.Empty;
                    sb += CreateCustomerBookingDataLine(item, costCentreName, null, splits.First().TaxId, splits.First().Account, (double)item.GrossAmountThroughAcountSplit, (double)splits.First().TaxRate, wert, settings.CompanyNumber,
                            false, singleBooking);
                }
                else
                {
                    // Header form: no cost centre or tax code, account 0 and tax rate 0. The gross
                    // is the document's split-based gross and the tax is the summed value;
                    // isSubsequentBooking false selects the header layout.
                    sb += CreateCustomerBookingDataLine(item, null, null, null, 0, (double)item.GrossAmountThroughAcountSplit, 0, wert, settings.CompanyNumber, false, singleBooking);
                }
                // Every record, including the last one in the export, is followed by a line break;
                // the record builders add none themselves.
                sb += Environment.NewLine;
                if (!singleBooking)
                {
                    foreach (var split in splits)
                    {
                        costCentreName = string.Empty;
                        // A split with zero or one cost centre yields exactly one record. Its cost
                        // centre column is the single centre's name, or empty when there is none.
                        if (split.CostCentres.Count <= 1)
                        {
                            costCentreName = split.CostCentres.Any() ? split.CostCentres.First().CostCentre : string.Empty;
                            // Gross is the split's Amount plus TaxAmount. For Amount 100 and
                            // TaxAmount 19, GrossPrice is 119. The record then carries net 10000
                            // in the amount field and 1900 in the tax field.
                            sb += CreateCustomerBookingDataLine(item, costCentreName, null, split.TaxId, split.Account, (double)(split.Amount + split.TaxAmount), (double)split.TaxRate, (double)split.TaxAmount, settings.CompanyNumber, true, singleBooking);
                            sb += Environment.NewLine;
                            continue;
                        }
                        // With several cost centres, the split itself gets no record; each centre
                        // gets its own record with that centre's amount and tax, under the split's
                        // account and tax code.
                        foreach (var costCentre in split.CostCentres)
                        {
                            sb += CreateCustomerBookingDataLine(item, costCentre.CostCentre, null, split.TaxId, split.Account, (double)(costCentre.Amount + costCentre.TaxAmount), (double)split.TaxRate, (double)costCentre.TaxAmount, settings.CompanyNumber, true, singleBooking);
                            sb += Environment.NewLine;
                        }
                    }
                }

            }
            return sb;
        }

        /// <summary>
        /// Builds one fixed-width customer record. isSubsequentBooking selects the header form
        /// (false) or the detail form (true). Each AddItem call appends exactly its length in
        /// characters, so every record has the same width whatever the values. Inserting, removing
        /// or reordering any call shifts every later column.
        /// </summary>
        private string CreateCustomerBookingDataLine(BookKeepingExportCustomerBookingDataDTO data, string CostCentreNumber, string CostCarrierNumber, string VATCode, int RevenueAccount, double GrossPrice, double TaxRate, double TaxAmount, string CompanyNumber, bool isSubsequentBooking, bool isSingleBooking)
        {
            // Text label for the document kind, later written left-aligned into a 20-character
            // column.
            string bookKeepingNumbersContact = null;
            if (data.Type == 1)
            {
                bookKeepingNumbersContact = "Rechnung";
            }
            else
            {
                bookKeepingNumbersContact = "Gutschrift";
            }

            decimal betrag = (decimal)GrossPrice;
            decimal steuer = (decimal)TaxAmount;
            int wert = 0, tax = 0;

            // Amounts are written unsigned; the sign goes into its own column further on. A credit
            // with gross -119 is written as 11900 followed by "-".
            betrag = Math.Abs((decimal)GrossPrice);
            steuer = Math.Abs((decimal)TaxAmount);

            // Scaling to cents is done in decimal, and the cast truncates toward zero, so 12.345
            // becomes 1234. Amounts above about 21.47 million overflow int, and the cast throws
            // OverflowException.
            wert = (int)(betrag * 100);
            tax = (int)(steuer * 100);
            var line = "";
            AddItem(ref line, "1", 1, false, false);
            AddItem(ref line, "0208", 4, false, false);
            // Right-aligned and zero-padded, so company number "12" becomes "00012". A longer
            // value keeps only its last 5 characters.
            AddItem(ref line, CompanyNumber, 5, true, false);
            // The document number fills a zero-padded 10-digit column; a longer number keeps its
            // last 10 digits.
            AddItem(ref line, data.Number.ToString(), 10, true, false);
            // Marks the record form: blank for the header, "A" for each detail record.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 1, false, true);
            }
            else
            {
                AddItem(ref line, "A", 1, false, true);
            }
            AddItem(ref line, "CRA", 3, false, false);
            if (data.Status == 3)
            {
                AddItem(ref line, "N", 1, false, false);
            } else
            {
                AddItem(ref line, "N", 1, false, false);
            }
            // Document date as eight characters, year then month then day.
            AddItem(ref line, this.FormateDate(data.Date), 8, false, false);
            AddItem(ref line, "", 6, false, false);
            // The document number is written again, into a second 10-digit column.
            AddItem(ref line, data.Number.ToString(), 10, true, false);
            // Header: "1" plus the customer bookkeeping number goes in the first 9-character
            // column and the second stays blank. Detail: "3" plus the revenue account goes first
            // and the customer reference second. Both columns are left-aligned, so an over-long
            // value keeps its first 9 characters.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, "1" + data.CustomerBookKeepingNumber, 9, false, true);
            }
            else
            {
                AddItem(ref line, "3" + RevenueAccount.ToString(), 9, false, true);
            }
            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 9, false, true);
            }
            else
            {
                AddItem(ref line, "1" + data.CustomerBookKeepingNumber, 9, false, true);
            }

            // Header records take "S" for Type 1 and "H" otherwise; detail records take the
            // opposite letter. A document's header and its details therefore land on opposite
            // sides.
            if (!isSubsequentBooking)
            {
                if (data.Type == 1)
                {
                    AddItem(ref line, "S", 1, false, false);
                }
                else
                {
                    AddItem(ref line, "H", 1, false, false);
                }
            } else
            {
                if (data.Type == 1)
                {
                    AddItem(ref line, "H", 1, false, false);
                }
                else
                {
                    AddItem(ref line, "S", 1, false, false);
                }
            }
            // Header: the full gross in cents. Detail: gross minus tax, which is the net. For
            // gross 119 and tax 19 the header shows 0000000011900, and the detail shows
            // 0000000010000.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, Math.Abs(wert).ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }
            else
            {
                AddItem(ref line, Math.Abs(wert - tax).ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }

            // The sign comes from the original, unsigned-before-Abs GrossPrice: only positive
            // values give "+", while zero and negative values give "-".
            if (GrossPrice > 0)
            {
                AddItem(ref line, "+", 1, false, false);
            }
            else
            {
                AddItem(ref line, "-", 1, false, false);
            }

            // The tax code appears only on detail records: right-aligned in 2 characters and
            // space-padded. A null code becomes two spaces.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 2, false, false);
            }
            else
            {
                AddItem(ref line, VATCode, 2, false, false);
            }
            // Both forms write the tax in cents, zero-padded to 13. On the header this is the
            // document's summed tax.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, tax.ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }
            else
            {
                AddItem(ref line, tax.ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }

            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 13, true, false);
            }
            else
            {
                AddItem(ref line, "", 13, true, false);
            }

            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 13, true, false);
            }
            else
            {
                AddItem(ref line, "", 13, true, false);
            }
            AddItem(ref line, "", 3, false, false);
            // A constant nine-digit value, already at its full width.
            AddItem(ref line, "000000000", 9, true, false);
            AddItem(ref line, "", 3, false, false);

            // Cost centre column, 8 characters, right-aligned with spaces. In the multi-record
            // form the header leaves it blank and each detail record writes its centre. An
            // over-long name keeps its last 8 characters.
            if (isSingleBooking)
            {
                AddItem(ref line, CostCentreNumber, 8, false, false);
            }
            else
            {
                if (!isSubsequentBooking)
                {
                    AddItem(ref line, "", 8, false, false);
                }
                else
                {
                    AddItem(ref line, CostCentreNumber, 8, false, false);
                }
            }
            // Callers in this class always pass null for the cost carrier, so this column comes
            // out as 19 spaces.
            if (isSingleBooking)
            {
                AddItem(ref line, CostCarrierNumber, 19, false, false);
            }
            else
            {
                if (!isSubsequentBooking)
                {
                    AddItem(ref line, "", 19, false, false);
                }
                else
                {
                    AddItem(ref line, CostCarrierNumber, 19, false, false);
                }
            }
            if (isSingleBooking)
            {
                AddItem(ref line, data.Number.ToString(), 10, false, false);
            }
            else
            {
                if (!isSubsequentBooking)
                {
                    AddItem(ref line, "", 10, false, false);
                }
                else
                {
                    AddItem(ref line, "", 10, false, false);
                }
            }
            AddItem(ref line, "", 25, false, false);
            AddItem(ref line, "F", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            // The document label is left-aligned in 20 characters, so "Rechnung" is followed by 12
            // spaces.
            AddItem(ref line, bookKeepingNumbersContact.Replace(Environment.NewLine, " "), 20, false, true);
            AddItem(ref line, "", 20, false, true);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            // Cash-discount percentages lose their commas before padding, so "2,5" becomes "25"
            // and then "00025". The matching day counts are zero-padded to 3 digits.
            AddItem(ref line, data.Skonto1Percent.ToString().Replace(",", ""), 5, true, false);
            AddItem(ref line, data.Skonto1OffDay.ToString(), 3, true, false);
            AddItem(ref line, data.Skonto2Percent.ToString().Replace(",", ""), 5, true, false);
            AddItem(ref line, data.Skonto2OffDay.ToString(), 3, true, false);
            AddItem(ref line, "", 5, true, false);
            AddItem(ref line, "", 3, true, false);
            // Extra days until due, zero-padded to 3 digits.
            AddItem(ref line, data.DuePlusDays.ToString(), 3, true, false);
            // A due date in 1980 or earlier, such as an unset default date with year 1, is
            // replaced by the document date.
            if (data.DueDate.Year > 1980)
            {
                AddItem(ref line, this.FormateDate(data.DueDate), 8, false, false);
            }
            else
            {
                AddItem(ref line, this.FormateDate(data.Date), 8, false, false);
            }
            // A null payment type gives three spaces; a longer value keeps its last 3 characters.
            if (data.PaymentTypeNumber != null)
            {
                AddItem(ref line, data.PaymentTypeNumber, 3, false, false);
            }
            else
            {
                AddItem(ref line, "", 3, false, false);
            }
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 2, true, false);
            AddItem(ref line, "N", 1, false, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "J", 1, false, false);
            AddItem(ref line, "", 11, true, false);
            // Left-aligned, so a user name longer than 10 characters keeps its first 10.
            AddItem(ref line, data.LastChangedBy, 10, false, true);
            AddItem(ref line, "bradefen", 10, true, false);
            AddItem(ref line, this.FormateDate(data.Date), 8, true, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 27, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 25, false, false);
            AddItem(ref line, "", 25, false, false);
            if (TaxAmount < 0)
            {
                AddItem(ref line, "", 1, false, false);
            }
            else
            {
                AddItem(ref line, "", 1, false, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 5, true, false);
            // "J" when the currency text contains the euro sign, blank otherwise. The check calls
            // Contains on CurrencyString, so that property must not be null.
            if (data.CurrencyString.Contains("€"))
            {
                AddItem(ref line, "J", 1, false, false);
            }
            else
            {
                AddItem(ref line, "", 1, false, false);
            }
            AddItem(ref line, "", 13, true, false);
            if (isSubsequentBooking)
            {
                AddItem(ref line, "", 13, true, false);
            }
            else
            {
                AddItem(ref line, "", 13, true, false);
            }
            if (data.CurrencyISOCode == "0")
            {
                AddItem(ref line, data.Skonto1OffDay.ToString(), 13, true, false);
            }
            else
            {
                AddItem(ref line, "", 13, true, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 15, false, false);
            // AddItem treats null as empty, so these numeric columns come out as all zeros.
            AddItem(ref line, null, 5, true, false);
            AddItem(ref line, null, 7, true, false);
            AddItem(ref line, null, 5, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            // Sixteen blank 10-character columns, 160 characters in all.
            for (int i = 0; i < 16; i++)
            {
                AddItem(ref line, "", 10, false, false);
            }
            // Ten blank 6-character columns, 60 characters in all.
            for (int i = 0; i < 10; i++)
            {
                AddItem(ref line, "", 6, false, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            // Twenty-four groups of four columns (5, 5, 9 and 9 characters) make 672 characters.
            // The numeric columns are zero-filled, so the block is a repeating run of spaces and
            // zeros.
            for (int i = 0; i < 24; i++)
            {
                AddItem(ref line, "", 5, false, false);
                AddItem(ref line, "", 5, true, false);
                AddItem(ref line, "", 9, true, false);
                AddItem(ref line, "", 9, true, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            // A numeric "0" padded to 13 gives thirteen zeros.
            AddItem(ref line, "0", 13, true, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 4, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 35, false, false);
            AddItem(ref line, "", 27, false, false);
            AddItem(ref line, "", 34, false, false);
            AddItem(ref line, "", 11, false, false);
            AddItem(ref line, "", 5, false, false);
            AddItem(ref line, "", 9, true, false);
            AddItem(ref line, "", 9, true, false);
            AddItem(ref line, "", 16, false, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 17, false, false);
            AddItem(ref line, "", 35, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 6, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 5, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 1, false, false);
            // Final 284-space filler that closes the record. The record width is the sum of every
            // length passed to AddItem in this method.
            AddItem(ref line, "", 284, false, false);

            // The record is returned without a line break; GetCustomerBookingData appends
            // Environment.NewLine itself.
            return line;
        }

        public Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingExportFileGeneratorResult<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> GetSupplierData(System.Collections.Generic.IList<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> dataList, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportConfiguration settings, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportUserSettings userSettings, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, System.Collections.Generic.IList<Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, System.Collections.Generic.IList<Bradefen.Interfaces.DataExchange.BookKeeping.IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            return null;
        }

        /// <summary>
        /// Same document walk, company-number check, header-then-detail order and cost-centre
        /// handling as GetCustomerBookingData. The records are built by
        /// CreateSupplierBookingDataLine instead.
        /// </summary>
        public object GetSupplierBookingData(System.Collections.Generic.IList<TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.BookKeepingExportSupplierBookingDataDTO> dataList, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportConfiguration settings, out System.Collections.Generic.IList<Bradefen.Common.CustomClasses.CustomClass> failList)
        {
            var sb = "";
            failList = new List<CustomClass>();

            double wert;
            bool singleBooking = false;

            foreach (var item in dataList)
            {
                var splits = item.GetItemSplitThroughAccount();
                if (splits.Count() > 1 || (splits.Count() == 1 && splits[0].CostCentres.Count() > 1))
                {
                    singleBooking = false;
                }
                else
                {
                    singleBooking = false;
                }

                string costCentreName;
                // A blank company number in the shared settings rejects every supplier document,
                // each with its own failList entry.
                if (string.IsNullOrWhiteSpace(settings.CompanyNumber))
                {
                    string invoiceOrCredit = null;
                    if (item.Type == 1)
                    {
                        invoiceOrCredit = "Rechnung";
                    }
                    else
                    {
                        invoiceOrCredit = "Gutschrift";
                    }
                    CustomClass err = new CustomClass(item.Number, "Die " + invoiceOrCredit + " " + item.Number.ToString() + " kann nicht exportiert werden. Keine gültige Firmennummer (CompanyNumber) vorhanden.", null);
                    failList.Add(err);
                    continue;
                }

                wert = 0;
                // The header's tax is the sum of the splits' TaxAmount, written later in cents.
                wert = (double)(splits.Sum(s => s.TaxAmount));
                costCentreName = string.Empty;
                if (singleBooking)
                {
                    costCentreName = splits.First().CostCentres.Any() ? splits.First().CostCentres.First().CostCentre : string.Empty;
                    sb += this.CreateSupplierBookingDataLine(item, costCentreName, null, splits.First().TaxId, splits.First().Account, (double)item.GrossAmountThroughAcountSplit, (double)splits.First().TaxRate, wert, settings.CompanyNumber,
                            false, singleBooking);
                }
                else
                {
                    // Header form: account 0, no tax code and tax rate 0. The gross comes from the
                    // document and the tax is the summed value.
                    sb += this.CreateSupplierBookingDataLine(item, null, null, null, 0, (double)item.GrossAmountThroughAcountSplit, 0, wert, settings.CompanyNumber, false, singleBooking);
                }
                sb += Environment.NewLine;
                if (!singleBooking)
                {
                    foreach (var split in splits)
                    {
                        costCentreName = string.Empty;
                        if (split.CostCentres.Count <= 1)
                        {
                            costCentreName = split.CostCentres.Any() ? split.CostCentres.First().CostCentre : string.Empty;
                            // Gross is the split's Amount plus TaxAmount; the record derives the
                            // net by subtracting the tax cents.
                            sb += this.CreateSupplierBookingDataLine(item, costCentreName, null, split.TaxId, split.Account, (double)(split.Amount + split.TaxAmount), (double)split.TaxRate, (double)split.TaxAmount, settings.CompanyNumber, true, singleBooking);
                            sb += Environment.NewLine;
                            continue;
                        }
                        foreach (var costCentre in split.CostCentres)
                        {
                            // One record per cost centre, using that centre's amount and tax under
                            // the split's account and tax code.
                            sb += this.CreateSupplierBookingDataLine(item, costCentre.CostCentre, null, split.TaxId, split.Account, (double)(costCentre.Amount + costCentre.TaxAmount), (double)split.TaxRate, (double)costCentre.TaxAmount, settings.CompanyNumber, true, singleBooking);
                            sb += Environment.NewLine;
                        }
                    }
                }

            }
            return sb;
        }

        /// <summary>
        /// Builds one fixed-width supplier record, with every AddItem call appending exactly its
        /// length. Unlike the customer record, both account columns are filled in both forms, and
        /// the side letter depends only on the document type. The payment type sits near the start,
        /// InvoiceDate is used for dates, and the currency factor and cost carrier are written.
        /// CostCentreNumber, TaxRate and isSingleBooking are not written into the record.
        /// </summary>
        private string CreateSupplierBookingDataLine(BookKeepingExportSupplierBookingDataDTO data, string CostCentreNumber, string CostCarrierNumber, string VATCode, int ExpenseAccount, double GrossPrice, double TaxRate, double TaxAmount, string CompanyNumber, bool isSubsequentBooking, bool isSingleBooking)
        {

            string bookKeepingNumbersContact = null;
            if (data.Type == 1)
            {
                bookKeepingNumbersContact = "Rechnung";
            }
            else
            {
                bookKeepingNumbersContact = "Gutschrift";
            }

            decimal betrag = (decimal)GrossPrice;
            decimal steuer = (decimal)TaxAmount;
            int wert = 0, tax = 0;

            betrag = Math.Abs((decimal)GrossPrice);
            steuer = Math.Abs((decimal)TaxAmount);

            // Same cent scaling as the customer record: decimal multiply, truncation toward zero,
            // and OverflowException above int range.
            wert = (int)(betrag * 100);
            tax = (int)(steuer * 100);
            var line = "";
            AddItem(ref line, "1", 1, false, false);
            AddItem(ref line, "0208", 4, false, false);
            AddItem(ref line, CompanyNumber, 5, true, false);
            AddItem(ref line, data.Number.ToString(), 10, true, false);
            // Marks the record form: "A" for detail records, blank for the header.
            if (isSubsequentBooking)
            {
                AddItem(ref line, "A", 1, false, false);
            }
            else
            {
                AddItem(ref line, "", 1, false, false);
            }
            // The payment type is right-aligned in 3 characters; null gives three spaces.
            if (data.PaymentTypeNumber != null)
            {
                AddItem(ref line, data.PaymentTypeNumber, 3, false, false);
            }
            else
            {
                AddItem(ref line, "", 3, false, false);
            }
            AddItem(ref line, "", 1, false, false);
            // Invoice date as year, month and day digits.
            AddItem(ref line, this.FormateDate(data.InvoiceDate), 8, false, false);
            AddItem(ref line, "", 6, false, false);
            AddItem(ref line, data.Number.ToString(), 10, true, false);
            // Both columns start with "2" and are left-aligned in 9 characters. On the header,
            // ExpenseAccount is 0, so the second column reads "20" followed by 7 spaces.
            AddItem(ref line, "2" + data.BookKeepingNumber, 9, false, true);
            AddItem(ref line, "2" + ExpenseAccount.ToString(), 9, false, true);

            // "S" for Type 1 and "H" otherwise, the same for the header and its detail records.
            if (data.Type == 1)
            {
                AddItem(ref line, "S", 1, false, false);
            }
            else
            {
                AddItem(ref line, "H", 1, false, false);
            }
            // Header: gross in cents. Detail: gross minus tax. For 119 and 19 this gives 11900 and
            // 10000, each zero-padded to 13.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, Math.Abs(wert).ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }
            else
            {
                AddItem(ref line, Math.Abs(wert - tax).ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }

            // Only a positive gross gives "+"; zero and negative values give "-".
            if (GrossPrice > 0)
            {
                AddItem(ref line, "+", 1, false, false);
            }
            else
            {
                AddItem(ref line, "-", 1, false, false);
            }

            // The tax code is filled only on detail records; null becomes two spaces.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, "", 2, false, false);
            }
            else
            {
                AddItem(ref line, VATCode, 2, false, false);
            }
            // Tax in cents, zero-padded to 13, in both forms.
            if (!isSubsequentBooking)
            {
                AddItem(ref line, tax.ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }
            else
            {
                AddItem(ref line, tax.ToString().Replace(",", "").Replace(".", ""), 13, true, false);
            }

            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "1", 3, false, false);
            // The currency factor loses its commas and is zero-padded to 9, so "1,5" becomes
            // "000000015".
            AddItem(ref line, data.CurrencyFactor.ToString().Replace(",", ""), 9, true, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 8, false, false);
            // Always null from the callers here, so this column comes out as 19 spaces.
            AddItem(ref line, CostCarrierNumber, 19, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 25, false, false);
            AddItem(ref line, "F", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            // The document label is left-aligned in 20 characters.
            AddItem(ref line, bookKeepingNumbersContact.Replace(Environment.NewLine, " "), 20, false, true);
            AddItem(ref line, "", 20, false, true);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            // Cash-discount percentages without commas, zero-padded to 5; day counts zero-padded
            // to 3.
            AddItem(ref line, data.Skonto1Percent.ToString().Replace(",", ""), 5, true, false);
            AddItem(ref line, data.Skonto1OffDay.ToString(), 3, true, false);
            AddItem(ref line, data.Skonto2Percent.ToString().Replace(",", ""), 5, true, false);
            AddItem(ref line, data.Skonto2OffDay.ToString(), 3, true, false);
            AddItem(ref line, "", 5, true, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 3, true, false);
            // A due date in 1980 or earlier falls back to the invoice date.
            if (data.DueDate.Year > 1980)
            {
                AddItem(ref line, this.FormateDate(data.DueDate), 8, false, false);
            }
            else
            {
                AddItem(ref line, this.FormateDate(data.InvoiceDate), 8, false, false);
            }
            if (data.PaymentTypeNumber != null)
            {
                // The payment type is written a second time, in the same 3-character right-aligned
                // form.
                AddItem(ref line, data.PaymentTypeNumber.ToString(), 3, false, false);
            }
            else
            {
                AddItem(ref line, "", 3, false, false);
            }
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 2, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "J", 1, false, false);
            AddItem(ref line, "", 11, true, false);
            // Right-aligned here, unlike the customer record, so a user name longer than 10
            // characters keeps its last 10.
            AddItem(ref line, data.LastChangedBy, 10, false, false);
            // From here on, columns flagged numeric fill with zeros and the rest with spaces,
            // which keeps the record's width fixed.
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 8, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 27, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 25, true, false);
            AddItem(ref line, "", 25, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 5, false, false);
            AddItem(ref line, "", 1, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 15, false, false);
            AddItem(ref line, "", 5, true, false);
            AddItem(ref line, "", 7, true, false);
            AddItem(ref line, "", 5, true, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            AddItem(ref line, "", 19, false, false);
            // Sixteen blank 10-character columns.
            for (int i = 0; i < 16; i++)
            {
                AddItem(ref line, "", 10, false, false);
            }
            for (int i = 0; i < 10; i++)
            {
                AddItem(ref line, "", 6, false, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            // Twenty-four groups of 5, 5, 9 and 9 characters, 672 in all.
            for (int i = 0; i < 24; i++)
            {
                AddItem(ref line, "", 5, false, false);
                AddItem(ref line, "", 5, true, false);
                AddItem(ref line, "", 9, true, false);
                AddItem(ref line, "", 9, true, false);
            }
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 13, true, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 10, true, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 4, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 20, false, false);
            AddItem(ref line, "", 35, false, false);
            AddItem(ref line, "", 27, false, false);
            AddItem(ref line, "", 34, false, false);
            AddItem(ref line, "", 11, false, false);
            AddItem(ref line, "", 5, false, false);
            AddItem(ref line, "", 9, true, false);
            AddItem(ref line, "", 9, true, false);
            AddItem(ref line, "", 16, false, false);
            AddItem(ref line, "", 3, true, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 17, false, false);
            AddItem(ref line, "", 35, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 6, false, false);
            AddItem(ref line, "", 10, false, false);
            AddItem(ref line, "", 5, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 13, false, false);
            AddItem(ref line, "", 8, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 9, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 1, false, false);
            AddItem(ref line, "", 3, false, false);
            AddItem(ref line, "", 2, false, false);
            AddItem(ref line, "", 1, false, false);
            // Final 284-space filler; the record returns without a line break.
            AddItem(ref line, "", 284, false, false);

            return line;
        }

        /// <summary>
        /// Joins four-digit year, two-digit month and two-digit day. Month 3, day 7 end in "0307",
        /// giving the 8 characters the date columns expect.
        /// </summary>
        private string FormateDate(DateTime date)
        {
            return date.ToString("yyyy") + date.ToString("MM") + date.ToString("dd");
        }


        /// <summary>
        /// Encodes the export text and pairs it with the given path. The booking-data methods
        /// return a string, which is the type this cast needs; any other object throws
        /// InvalidCastException. A null FileEncoding is handled like ISO_8859_1. Any encoding other
        /// than those two and UTF_8 throws NotSupportedException. The returned result is always a
        /// success; failures surface only as exceptions.
        /// </summary>
        public Bradefen.Interfaces.BL.Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportConfiguration configuration)
        {
            BookKeepingExportFileInfoDTO exportFileInfoDTO = new BookKeepingExportFileInfoDTO();
            switch (configuration.FileEncoding)
            {
                case null:
                case FileEncoding.ISO_8859_1:
                    // Uses Windows code page 1252, one byte per character; characters outside that
                    // code page go through the encoder's replacement fallback.
                    exportFileInfoDTO.FileData = Encoding.GetEncoding(1252).GetBytes((string)file);
                    break;
                case FileEncoding.UTF_8:
                    // GetBytes writes no byte-order mark, so the UTF-8 output starts directly with
                    // the first record.
                    exportFileInfoDTO.FileData = Encoding.UTF8.GetBytes((string)file);
                    break;
                default:
                    throw new NotSupportedException();
            }
            // The path is passed through unchanged.
            exportFileInfoDTO.FilePath = filePath;
            return Bradefen.Interfaces.BL.Result<BookKeepingExportFileInfoDTO>.AsSuccess(exportFileInfoDTO);
        }
        public string AlternativeFilename(string fileName)
        {
            return null;
        }

        private string CreateBookingInformations(BookKeepingExportCustomerBookingDataDTO data)
        {
            string invoiceInformation = null;
            if (data.Type == 1)
            {
                var reference = data.CustomerNumber.ToString();
                invoiceInformation = reference;
            }
            else
            {
                var reference = data.CustomerNumber.ToString();
                invoiceInformation = reference;
            }
            return invoiceInformation;
        }
        private string CreateSupplierInformations(BookKeepingExportSupplierBookingDataDTO data)
        {
            string invoiceInformation = null;
            if (data.Type == 1)
            {
                var reference = data.SupplierNumber.ToString();
                invoiceInformation = reference;
            }
            else
            {
                var reference = data.SupplierNumber.ToString();
                invoiceInformation = reference;
            }
            return invoiceInformation;
        }

        private string DoGetPlainString(string text, string replacer = " ")
        {
            if (text == null)
            {
                return string.Empty;
            }
            return text.Replace(System.Environment.NewLine, replacer);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Appends one field of exactly length characters to dataLine. Left-bound values are
        /// written first and padded after; other values are padded first and written after. Numeric
        /// fields pad with "0" and the others with spaces. Over-long values are cut to fit:
        /// left-bound keeps the first characters and right-bound keeps the last.
        /// </summary>
        private void AddItem(ref string dataLine, string value, int length, bool valueIsNummeric, bool leftBound)
        {
            // Starts from the current line; the ref parameter lets the caller's string be replaced
            // with the longer one.
            var sb = new StringBuilder(dataLine);
            // Null counts as empty, so a null field becomes a run of padding characters.
            value = value ?? string.Empty;
            if (leftBound)
            {
                // Left-bound truncation keeps the leading characters, so "ABCDEFGHIJK" with length
                // 9 gives "ABCDEFGHI".
                if (value.Length > length)
                    value = value.Substring(0, length);

                sb.Append(value);
            }
            // Pads with length minus value.Length characters. For "12" with length 5 and numeric
            // padding, that is three zeros, giving "00012". The count is negative for an over-long
            // right-bound value, so the loop adds nothing.
            for (int i = 0; i < (length - value.Length); i++)
            {
                sb.Append(valueIsNummeric ? "0" : " ");
            }
            if (!leftBound)
            {
                // Right-bound truncation keeps the trailing characters, so "1234567" with length 5
                // gives "34567".
                if (value.Length > length)
                    value = value.Substring(value.Length - length, length);

                sb.Append(value);
            }
            // Each call grows the line by exactly length characters, which keeps every column at
            // its fixed offset.
            dataLine = sb.ToString();
        }
    }
}
