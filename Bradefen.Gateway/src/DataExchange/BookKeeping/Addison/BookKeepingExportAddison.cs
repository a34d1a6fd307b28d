/*
 * Turns bookkeeping records into semicolon-separated text files with a fixed 25-column layout and
 * encodes them as bytes for storage. Each booking export writes the header line first. For every
 * record it then writes one summary line, followed by one line per account split, or one line per
 * cost centre when the split has cost centres. Customer and supplier master-data exports return a
 * failed result instead of a file. PrepareStoreFile takes the string produced by the booking
 * methods and encodes it as chosen in the configuration. The class has no fields: every method
 * builds its output in a local StringBuilder, so calls need no particular order.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping;
using Bradefen.Common.CustomClasses;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Addison
{
    /// <summary>
    /// Exporter für Addison.
    /// </summary>
    public class BookKeepingExportAddison : IBookKeepingExport
    {
        /// <summary>
        /// The body is empty because the exporter holds no fields or resources; all output lives in
        /// locals of each call.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Der konkrete Exporttyp.
        /// </summary>
        public Bradefen.Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportTypes ExportTyp => Data.Entities.DataExchange.BookKeeping.Export.BookKeepingExportTypes.Addison;

        /// <summary>
        /// Der Export der Kundenstammdaten wird von dieser Schnittstelle nicht unterstützt.
        /// </summary>
        /// <param name="dataList">Zu exportierende Daten</param>
        /// <returns>Nicht erfolgreiches Ergebnis</returns>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings? customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn>? customInterfaceColumns = null, IList<IBookKeepingAddress>? dataListWithoutRevenues = null)
        {
            // Every call returns this failed result with its fixed message and no file; none of
            // the arguments, dataList included, are read.
            var result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>() { IsSuccessful = false, Message = "Diese Funktion wird bei der Schnittstelle nicht unterstützt" };
            return result;
        }

        /// <summary>
        /// Returns the whole customer booking file as one string typed as object; PrepareStoreFile
        /// later casts it back to string. The configuration argument is not read here.
        /// </summary>
        public object GetCustomerBookingData(IList<BookKeepingExportCustomerBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            // The out parameter must be assigned before returning; nothing is ever added, so
            // callers always receive an empty list.
            failList = new List<CustomClass>();

            StringBuilder file = new StringBuilder();
            // The header has 25 names joined by 24 semicolons, while every data line writes a
            // semicolon after each of its 25 fields, so data lines end with one extra trailing
            // delimiter.
            file.AppendLine(GenerateFileHeader());
            // An empty dataList yields a file holding only the header; unlike
            // GetReceiptsBookingData, this path reports no failure on empty input.
            foreach (var item in dataList)
            {
                file.AppendLine(GenerateLineForCustomerBookingData(item));
                var splitItems = item.GetItemSplitThroughAccount();
                foreach (var split in splitItems)
                {
                    // A split with cost centres gives one line per cost centre, each with that
                    // centre's amount and code. A split without cost centres gives exactly one
                    // line with the split's own amount and an empty KOST 1. Example: one split
                    // with centres A and B yields two lines, not three.
                    if (split.CostCentres.Any())
                    {
                        foreach (var costCentre in split.CostCentres)
                        {
                            file.AppendLine(GenerateLineForCustomerBookingDataForSplitItem(split, item, costCentre));
                        }
                    }
                    else
                    {
                        file.AppendLine(GenerateLineForCustomerBookingDataForSplitItem(split, item, null));
                    }
                }
            }

            // AppendLine uses Environment.NewLine, so line endings follow the host platform, and
            // the file ends with a line break after the last line.
            return file.ToString();
        }

        /// <summary>
        /// Der Export der Lieferantenstammdaten wird von dieser Schnittstelle nicht unterstützt.
        /// </summary>
        /// <param name="dataList">Zu exportierende Daten</param>
        /// <returns>Nicht erfolgreiches Ergebnis</returns>
        public IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings? customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn>? customInterfaceColumns = null, IList<IBookKeepingAddress>? dataListWithoutRevenues = null)
        {
            // As in GetCustomerData, this always fails with the fixed message and never looks at
            // its arguments.
            var result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>() { IsSuccessful = false, Message = "Diese Funktion wird bei der Schnittstelle nicht unterstützt" };
            return result;
        }

        /// <summary>
        /// Supplier counterpart of GetCustomerBookingData: same header, same summary-then-splits
        /// order, same empty failList. Supplier lines use the invoice date and supplier-specific
        /// account fields.
        /// </summary>
        public object GetSupplierBookingData(IList<BookKeepingExportSupplierBookingDataDTO> dataList, BookKeepingExportConfiguration settings, out IList<CustomClass> failList)
        {
            failList = new List<CustomClass>();

            StringBuilder file = new StringBuilder();
            file.AppendLine(GenerateFileHeader());
            foreach (var item in dataList)
            {
                file.AppendLine(GenerateLineForSupplierBookingData(item));
                // The split items come from the record itself, not from the shared helper that the
                // receipt export uses.
                var splitItems = item.GetItemSplitThroughAccount();
                foreach (var split in splitItems)
                {
                    if (split.CostCentres.Any())
                    {
                        foreach (var costCentre in split.CostCentres)
                        {
                            file.AppendLine(GenerateLineForSupplierBookingDataForSplitItem(split, item, costCentre));
                        }
                    }
                    else
                    {
                        // The two-argument call relies on the optional cost-centre parameter
                        // defaulting to null, which gives an empty KOST 1 field and the split's
                        // own amount.
                        file.AppendLine(GenerateLineForSupplierBookingDataForSplitItem(split, item));
                    }
                }
            }

            return file.ToString();
        }

        /// <summary>
        /// Receipt export through the IBookKeepingReceipt interface. Only setting is used, and only
        /// to compute the splits. userSettings, the custom-interface arguments and
        /// roundAmountsForAbacus are not read.
        /// </summary>
        public IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings? customInterfaceSettings = null,
            IList<BookKeepingExportCustomInterfaceColumn>? customInterfaceColumns = null, bool roundAmountsForAbacus = false)
        {
            var result = new BookKeepingReceiptExportFileGeneratorResult();
            // Count() walks the sequence once, and the loop below walks it again. With zero
            // receipts, the method returns a failed result with this message, writes no header and
            // leaves File unset.
            if (receipts.Count() == 0)
            {
                result.IsSuccessful = false;
                result.Message = "Es wurden keine zu exportierenden Daten im angegeben Zeitraum gefunden";
                return result;
            }

            StringBuilder file = new StringBuilder();
            file.AppendLine(GenerateFileHeader());
            foreach (var item in receipts)
            {
                // Overload resolution on IBookKeepingReceipt picks the receipt version of the
                // summary builder. That version derives the gross amount from net plus tax and
                // applies the kind-based sign rule.
                file.AppendLine(GenerateLineForCustomerBookingData(item));
                // The splits come from the shared helper using the export configuration.
                // ThrowIfError unwraps the helper's result, and the loop only works on the value
                // it returns.
                var splitItems = BookKeepingExportHelper.Instance.GetPositionsThroughSplit(item, setting).ThrowIfError();
                foreach (var split in splitItems)
                {
                    if (split.CostCentres.Any())
                    {
                        foreach (var costCentre in split.CostCentres)
                        {
                            file.AppendLine(GenerateLineForCustomerBookingDataForSplitItem(split, item, costCentre));
                        }
                    }
                    else
                    {
                        file.AppendLine(GenerateLineForCustomerBookingDataForSplitItem(split, item));
                    }
                }
            }
            // Only this path sets File. IsSuccessful is not assigned here, so it keeps whatever
            // value the result object was created with.
            result.File = file.ToString();
            return result;
        }

        /// <summary>
        /// The file argument must be a string, as the booking methods here return; any other type
        /// makes the cast throw InvalidCastException. The method never touches the disk: it only
        /// packs the bytes and the path.
        /// </summary>
        public Bradefen.Interfaces.BL.Result<BookKeepingExportFileInfoDTO> PrepareStoreFile(object file, string filePath, BookKeepingExportConfiguration configuration)
        {
            var result = new BookKeepingExportFileInfoDTO();
            // The configured encoding chooses the bytes. For example, "Ä" becomes the single byte
            // 0xC4 under code page 1252 but two bytes under UTF-8. Encoding.UTF8.GetBytes writes
            // no byte order mark. A null setting falls back to UTF-8. Any other enum value throws
            // NotSupportedException, so a new encoding option needs its own arm here.
            result.FileData = configuration.FileEncoding switch
            {
                FileEncoding.Windows1252 => System.Text.Encoding.GetEncoding(1252).GetBytes((string)file),
                FileEncoding.Utf8 => System.Text.Encoding.UTF8.GetBytes((string)file),
                null => System.Text.Encoding.UTF8.GetBytes((string)file),
                _ => throw new NotSupportedException()
            };

            // The path is stored unchanged. The method returns success unless the encoding switch
            // or the cast throws.
            result.FilePath = filePath;
            return Bradefen.Interfaces.BL.Result<BookKeepingExportFileInfoDTO>.AsSuccess(result);
        }

        public string? AlternativeFilename(string fileName)
        {
            // Returns null for every input name.
            return null;
        }

        #region Hilfsmethoden

        /// <summary>
        /// Erstellt eine Zeile für eine Kontoart-Zeile für Kunden
        /// </summary>
        /// <param name="splitItem"></param>
        /// <param name="receipt"></param>
        /// <param name="costCentreSplit"></param>
        /// <returns>Zeile mit Daten</returns>
        private string GenerateLineForCustomerBookingDataForSplitItem(BookKeepingExportAccountSplitDTO splitItem, IBookKeepingReceipt receipt, BookKeepingExportAccountSplitCostCentreDTO? costCentreSplit = null)
        {
            // Split line for a receipt: the split account goes into Kontonummer and the receipt's
            // address bookkeeping number into Gegenkontonummer. The summary line instead writes
            // that bookkeeping number into Kontonummer. When receipt.Date has no value, columns 3,
            // 6 and 9 stay empty rather than failing.
            string delimiter = ";";
            StringBuilder item = new StringBuilder();

            item.Append("B");                                                                                           //1 Satzart
            item.Append(delimiter);
            // Column 2 holds the receipt's address number, appended as is without
            // FormatStringForCsvFile.
            item.Append(receipt.AddressNumber);
            item.Append(delimiter);
            // "MMyyyy" gives two-digit month then four-digit year with no separator, six
            // characters in all. The dots in "dd.MM.yyyy" below are literal characters in a custom
            // .NET date format, so they don't vary with culture.
            item.Append(receipt.Date.HasValue ? receipt.Date.Value.ToString("MMyyyy") : ""); //3 Buchungsdatum MMJJJJ
            item.Append(delimiter);
            item.Append(splitItem.Account);                                                                             //4 Kontonummer
            item.Append(delimiter);
            item.Append(receipt.AddressBookKeepingNumber); //5 Gegenkontonummer
            item.Append(delimiter);
            item.Append(receipt.Date.HasValue ? receipt.Date.Value.ToString("dd.MM.yyyy") : ""); //6 Belegdatum
            item.Append(delimiter);
            item.Append(receipt.Number);                                                                                //7 Belegnummer
            item.Append(delimiter);
            item.Append(""); //8 Nettofaelligkeit
            item.Append(delimiter);
            item.Append(receipt.Date.HasValue ? receipt.Date.Value.ToString("dd.MM.yyyy") : ""); //9 Valutadatum
            item.Append(delimiter);
            item.Append(""); //10 ZSL UebertrageNurKonditionen
            item.Append(delimiter);
            // Discount days and percents are appended directly, not through
            // FormatStringForCsvFile, so they appear in their default string form.
            item.Append(receipt.Skonto1OffDay);                          //11 Skontotage 1
            item.Append(delimiter);
            item.Append(receipt.Skonto1Percent); //12 Skontoprozent 1
            item.Append(delimiter);
            item.Append(receipt.Skonto2OffDay);                          //13 Skontotage 2
            item.Append(delimiter);
            item.Append(receipt.Skonto2Percent); //14 Skontoprozent 2
            item.Append(delimiter);
            item.Append(""); //15 Nettotage
            item.Append(delimiter);
            // Text fields pass through FormatStringForCsvFile with the same arguments (true, 0,
            // true) in every builder, so they share one formatting rule; dates, numbers and
            // amounts bypass it.
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            item.Append(delimiter);
            // The booking text joins address name, receipt number, external number and variable
            // text field within 60 characters (see CreateBookingText), and is then formatted like
            // the other text fields.
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(CreateBookingText(receipt.AddressName, receipt.Number.ToString(), receipt.ExternalReceiptNumber, receipt.VariableTextField1), true, 0, true)); //17 Buchungstext
            item.Append(delimiter);
            item.Append(""); //18 Buchungsschluessel
            item.Append(delimiter);
            item.Append(splitItem.TaxAccount); //19 Steuerschluessel
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            item.Append(delimiter);
            // Without a cost centre, costCentreSplit is null and that null is handed to
            // FormatStringForCsvFile for KOST 1.
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(costCentreSplit?.CostCentre, true, 0, true)); //21 KOST 1
            item.Append(delimiter);
            // The split lines of a receipt take their amount from the split item, or from the
            // cost centre of a cost-centre line, not from the receipt total.
            var grossAmount = costCentreSplit?.GrossAmount ?? splitItem.GrossAmount;
            // Invoice rule: a positive amount goes to Soll with Haben 0, and a negative amount
            // goes to Haben as a positive number with Soll 0. Example: -12.50 gives Soll 0 and
            // Haben 12.50. Zero gives 0 in both columns, since 0 * -1 is 0. Decimals are appended
            // with current-culture formatting.
            if (receipt.Type == BookKeepingReceiptKind.Invoice || receipt.Type == BookKeepingReceiptKind.CorrectureInvoice)
            {
                item.Append(grossAmount >= decimal.Zero ? grossAmount : 0);     //22 Soll Betrag
                item.Append(delimiter);
                item.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0);//23 Haben Betrag 
                item.Append(delimiter);
            }
            else if (receipt.Type == BookKeepingReceiptKind.CreditVoucher || receipt.Type == BookKeepingReceiptKind.CorrectureCreditMemo)
            {
                // Credit kinds use the mirror rule: a positive amount goes to Haben and a negative
                // one to Soll. Example: 80.00 gives Soll 0 and Haben 80.00.
                item.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0);                                                        //22 Soll Betrag
                item.Append(delimiter);
                item.Append(grossAmount >= decimal.Zero ? grossAmount : 0);                                                             //23 Haben Betrag 
                item.Append(delimiter);
            }
            else
            {
                // Any other receipt kind throws, and nothing in this class catches it, so one
                // unsupported receipt stops the whole file.
                throw new NotSupportedException($"Der Belegtyp {receipt} wird nicht unterstützt");
            }

            item.Append("");                                                                                                            //24 myKopfRohertrag
            item.Append(delimiter);
            // Column 25 is formatted through FormatStringForCsvFile here, while the summary
            // builders append the tax number as is.
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.TaxNumber, true, 0, true));                                        //25 UmsatzsteuerNr
            item.Append(delimiter);

            return item.ToString();
        }

        /// <summary>
        /// Erstellt eine Zeile für eine Kontoart-Zeile für Kunden-Buchungsdaten.
        /// </summary>
        /// <param name="splitItem"></param>
        /// <param name="customerReceipt"></param>
        /// <param name="costCentreSplit"></param>
        /// <returns>Zeile mit Daten</returns>
        private string GenerateLineForCustomerBookingDataForSplitItem(BookKeepingExportAccountSplitDTO splitItem, BookKeepingExportCustomerBookingDataDTO customerReceipt, BookKeepingExportAccountSplitCostCentreDTO? costCentreSplit = null)
        {
            // Split line for customer booking DTOs. The layout matches the receipt split line, but
            // Date is written without a null check, and the counter account is
            // CustomerBookKeepingNumber.
            string delimiter = ";";
            StringBuilder item = new StringBuilder();

            item.Append("B");                                                                                           //1 Satzart
            item.Append(delimiter);
            item.Append(customerReceipt.CustomerNumber);
            item.Append(delimiter);
            item.Append(customerReceipt.Date.ToString("MMyyyy"));                                   //3 Buchungsdatum MMJJJJ
            item.Append(delimiter);
            item.Append(splitItem.Account);                                                                             //4 Kontonummer
            item.Append(delimiter);
            item.Append(customerReceipt.CustomerBookKeepingNumber);                                           //5 Gegenkontonummer
            item.Append(delimiter);
            item.Append(customerReceipt.Date.ToString("dd.MM.yyyy"));                               //6 Belegdatum
            item.Append(delimiter);
            item.Append(customerReceipt.Number);                                                                        //7 Belegnummer
            item.Append(delimiter);
            item.Append(""); //8 Nettofaelligkeit
            item.Append(delimiter);
            item.Append(customerReceipt.Date.ToString("dd.MM.yyyy")); //9 Valutadatum
            item.Append(delimiter);
            item.Append(""); //10 ZSL UebertrageNurKonditionen
            item.Append(delimiter);
            item.Append(customerReceipt.Skonto1OffDay);                  //11 Skontotage 1
            item.Append(delimiter);
            item.Append(customerReceipt.Skonto1Percent);        //12 Skontoprozent 1
            item.Append(delimiter);
            item.Append(customerReceipt.Skonto2OffDay);                  //13 Skontotage 2
            item.Append(delimiter);
            item.Append(customerReceipt.Skonto2Percent);        //14 Skontoprozent 2
            item.Append(delimiter);
            item.Append(""); //15 Nettotage
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(customerReceipt.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            item.Append(delimiter);
            // Empty external number and variable field are passed, so the text is always the
            // customer name, " - " and Number, with the name cut to fit 60 characters.
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(CreateBookingText(customerReceipt.CustomerName, customerReceipt.Number.ToString(), "", ""), true, 0, true)); //17 Buchungstext
            item.Append(delimiter);
            item.Append(""); //18 Buchungsschluessel
            item.Append(delimiter);
            item.Append(splitItem.TaxAccount);                                                                          //19 Steuerschluessel
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(customerReceipt.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(costCentreSplit?.CostCentre, true, 0, true));     //21 KOST 1
            item.Append(delimiter);

            // Only Type 1 or 2 passes, and both use the invoice sign rule (positive to Soll,
            // negative to Haben). Any other Type value throws.
            if (customerReceipt.Type == 1 || customerReceipt.Type == 2)
            {
                // The amount comes from the cost centre when there is one, otherwise from the
                // split item, never from the record total.
                var grossAmount = costCentreSplit?.GrossAmount ?? splitItem.GrossAmount;
                item.Append(grossAmount >= decimal.Zero ? grossAmount : 0);      //22 Soll Betrag
                item.Append(delimiter);
                item.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0); //23 Haben Betrag 
                item.Append(delimiter);
            }
            else
            {
                throw new NotSupportedException($"Der Belegtyp {customerReceipt} wird nicht unterstützt");
            }

            item.Append("");                                                                                            //24 myKopfRohertrag
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(customerReceipt.TaxNumber, true, 0, true));                                        //25 UmsatzsteuerNr
            item.Append(delimiter);

            return item.ToString();
        }

        /// <summary>
        /// Erstellt eine Zeile für die Kunden-Buchungsdaten-Datenzeile.
        /// </summary>
        /// <param name="item">Zu exportierender Beleg.</param>
        /// <returns>Zeile mit Daten.</returns>
        private string GenerateLineForCustomerBookingData(BookKeepingExportCustomerBookingDataDTO item)
        {
            // Summary line for a customer booking DTO. Kontonummer is the collective account.
            // Gegenkontonummer, Valutadatum, Buchungstext, Steuerschluessel and KOST 1 stay empty.
            // The split lines that follow carry those details.
            string delimiter = ";";
            StringBuilder line = new StringBuilder();

            line.Append("B");                                                                       //1 Satzart
            line.Append(delimiter);
            line.Append(item.CustomerNumber);
            line.Append(delimiter);
            line.Append(item.Date.ToString("MMyyyy")); //3 Buchungsdatum MMJJJJ
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CollectiveAccount, true, 0, true)); //4 Kontonummer
            line.Append(delimiter);
            line.Append(""); //5 Gegenkontonummer
            line.Append(delimiter);
            line.Append(item.Date.ToString("dd.MM.yyyy")); //6 Belegdatum
            line.Append(delimiter);
            line.Append(item.Number);                                               //7 Belegnummer
            line.Append(delimiter);
            line.Append(""); //8 Nettofaelligkeit
            line.Append(delimiter);
            line.Append(""); //9 Valutadatum
            line.Append(delimiter);
            line.Append(""); //10 ZSL UebertrageNurKonditionen
            line.Append(delimiter);
            line.Append(item.Skonto1OffDay);             //11 Skontotage 1
            line.Append(delimiter);
            line.Append(item.Skonto1Percent);   //12 Skontoprozent 1
            line.Append(delimiter);
            line.Append(item.Skonto2OffDay);             //13 Skontotage 2
            line.Append(delimiter);
            line.Append(item.Skonto2Percent);   //14 Skontoprozent 2
            line.Append(delimiter);
            line.Append(""); //15 Nettotage
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            line.Append(delimiter);
            line.Append(""); //17 Buchungstext
            line.Append(delimiter);
            line.Append(""); //18 Buchungsschluessel
            line.Append(delimiter);
            line.Append(""); //19 Steuerschluessel
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            line.Append(delimiter);
            line.Append(""); //21 KOST 1
            line.Append(delimiter);
            line.Append(""); //22 Soll Betrag
            line.Append(delimiter);
            // Haben always receives GrossAmountThroughAcountSplit as is, and Soll stays empty
            // whatever the sign. Type is not checked on this line; only the split lines check it.
            line.Append(item.GrossAmountThroughAcountSplit);                                                     //23 Haben Betrag 
            line.Append(delimiter);
            line.Append(""); //24 myKopfRohertrag
            line.Append(delimiter);
            // The tax number is appended as is here, while the split lines pass it through
            // FormatStringForCsvFile.
            line.Append(item.TaxNumber);                              //25 UmsatzsteuerNr
            line.Append(delimiter);

            return line.ToString();
        }

        /// <summary>
        /// Erstellt eine Zeile für die Beleg-Datenzeile.
        /// </summary>
        /// <param name="item">Zu exportierender Beleg.</param>
        /// <returns>Zeile mit Daten.</returns>
        private string GenerateLineForCustomerBookingData(IBookKeepingReceipt item)
        {
            // Summary line for a receipt. The address bookkeeping number is the Kontonummer, and
            // the gross total is placed by receipt kind, unlike the DTO summary lines, which
            // always use Haben.
            string delimiter = ";";
            StringBuilder line = new StringBuilder();

            line.Append("B");                                                                       //1 Satzart
            line.Append(delimiter);
            line.Append(item.AddressNumber);
            line.Append(delimiter);
            line.Append(item.Date.HasValue ? item.Date.Value.ToString("MMyyyy") : ""); //3 Buchungsdatum MMJJJJ
            line.Append(delimiter);
            // The split lines put this same number into Gegenkontonummer, so the summary and its
            // splits refer to one account from both sides.
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.AddressBookKeepingNumber, true, 0, true)); //4 Kontonummer
            line.Append(delimiter);
            line.Append(""); //5 Gegenkontonummer
            line.Append(delimiter);
            line.Append(item.Date.HasValue ? item.Date.Value.ToString("dd.MM.yyyy") : ""); //6 Belegdatum
            line.Append(delimiter);
            line.Append(item.Number);                                               //7 Belegnummer
            line.Append(delimiter);
            line.Append(""); //8 Nettofaelligkeit
            line.Append(delimiter);
            line.Append(""); //9 Valutadatum
            line.Append(delimiter);
            line.Append(""); //10 ZSL UebertrageNurKonditionen
            line.Append(delimiter);
            line.Append(item.Skonto1OffDay);             //11 Skontotage 1
            line.Append(delimiter);
            line.Append(item.Skonto1Percent);   //12 Skontoprozent 1
            line.Append(delimiter);
            line.Append(item.Skonto2OffDay);             //13 Skontotage 2
            line.Append(delimiter);
            line.Append(item.Skonto2Percent);   //14 Skontoprozent 2
            line.Append(delimiter);
            line.Append(""); //15 Nettotage
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(CreateBookingText(item.AddressName, item.Number.ToString(), item.ExternalReceiptNumber, item.VariableTextField1), true, 0, true)); //17 Buchungstext
            line.Append(delimiter);
            line.Append(""); //18 Buchungsschluessel
            line.Append(delimiter);
            line.Append(""); //19 Steuerschluessel
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            line.Append(delimiter);
            line.Append(""); //21 KOST 1
            line.Append(delimiter);
            // Gross total is net plus tax; for example, 100.00 + 19.00 = 119.00. On an invoice
            // that lands in Soll with Haben 0; on a credit voucher it lands in Haben.
            var grossAmount = item.NetPriceComplete + item.TaxPriceComplete;
            if (item.Type == BookKeepingReceiptKind.Invoice || item.Type == BookKeepingReceiptKind.CorrectureInvoice)
            {
                line.Append(grossAmount >= decimal.Zero ? grossAmount : 0);     //22 Soll Betrag
                line.Append(delimiter);
                line.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0);//23 Haben Betrag 
                line.Append(delimiter);
            }
            else if (item.Type == BookKeepingReceiptKind.CreditVoucher || item.Type == BookKeepingReceiptKind.CorrectureCreditMemo)
            {
                line.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0);//22 Soll Betrag
                line.Append(delimiter);
                line.Append(grossAmount >= decimal.Zero ? grossAmount : 0);     //23 Haben Betrag 
                line.Append(delimiter);
            }
            else
            {
                throw new NotSupportedException($"Der Belegtyp {item} wird nicht unterstützt");
            }

            line.Append(""); //24 myKopfRohertrag
            line.Append(delimiter);
            line.Append(item.TaxNumber);                              //25 UmsatzsteuerNr
            line.Append(delimiter);

            return line.ToString();
        }

        /// <summary>
        /// Erstellt die Dateikopfzeile.
        /// </summary>
        /// <returns>Datei-Kopf-Zeile.</returns>
        private string GenerateFileHeader()
        {
            // The header holds 25 column names in the order all six line builders write their
            // fields. Adding, removing or moving a column means changing this string and every
            // builder in step.
            return "Satzart;Mandant;Buchungsdatum MMJJJJ;Kontonummer;Gegenkontonummer;Belegdatum;Belegnummer 1;Nettofaelligkeit;Valutadatum;ZSL UebertrageNurKonditionen;Skontotage 1;Skontoprozent 1;Skontotage 2;Skontoprozent 2;Nettotage;Zahlungsart;Buchungstext;Buchungsschluessel;Steuerschluessel;WaehrungsID;KOST 1;Soll Betrag;Haben Betrag;myKopfRohertrag;UmsatzsteuerNr";
        }

        /// <summary>
        /// Erstellt eine Zeile für eine Kontoart-Zeile für Lieferanten.
        /// </summary>
        /// <param name="item">Zu exportierende Kontoart.</param>
        /// <returns>Zeile mit Daten.</returns>
        private string GenerateLineForSupplierBookingData(BookKeepingExportSupplierBookingDataDTO item)
        {
            // Summary line for a supplier booking DTO. Dates come from InvoiceDate. Kontonummer is
            // the collective account. Gegenkontonummer, Valutadatum, Buchungstext,
            // Steuerschluessel, KOST 1 and UmsatzsteuerNr stay empty.
            string delimiter = ";";
            StringBuilder line = new StringBuilder();

            line.Append("B");                                                                       //1 Satzart
            line.Append(delimiter);
            line.Append(item.SupplierNumber);
            line.Append(delimiter);
            line.Append(item.InvoiceDate.ToString("MMyyyy"));                       //3 Buchungsdatum MMJJJJ
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CollectiveAccount, true, 0, true)); //4 Kontonummer
            line.Append(delimiter);
            line.Append(""); //5 Gegenkontonummer
            line.Append(delimiter);
            line.Append(item.InvoiceDate.ToString("dd.MM.yyyy")); //6 Belegdatum
            line.Append(delimiter);
            line.Append(item.Number);                                               //7 Belegnummer
            line.Append(delimiter);
            line.Append(""); //8 Nettofaelligkeit
            line.Append(delimiter);
            line.Append(""); //9 Valutadatum
            line.Append(delimiter);
            line.Append(""); //10 ZSL UebertrageNurKonditionen
            line.Append(delimiter);
            line.Append(item.Skonto1OffDay);             //11 Skontotage 1
            line.Append(delimiter);
            line.Append(item.Skonto1Percent);   //12 Skontoprozent 1
            line.Append(delimiter);
            line.Append(item.Skonto2OffDay);             //13 Skontotage 2
            line.Append(delimiter);
            line.Append(item.Skonto2Percent);   //14 Skontoprozent 2
            line.Append(delimiter);
            line.Append(""); //15 Nettotage
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            line.Append(delimiter);
            line.Append(""); //17 Buchungstext
            line.Append(delimiter);
            line.Append(""); //18 Buchungsschluessel
            line.Append(delimiter);
            line.Append(""); //19 Steuerschluessel
            line.Append(delimiter);
            line.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            line.Append(delimiter);
            line.Append(""); //21 KOST 1
            line.Append(delimiter);
            line.Append(""); //22 Soll Betrag
            line.Append(delimiter);
            // As on the customer summary line, the split-derived gross goes into Haben as is, with
            // Soll empty and no Type check.
            line.Append(item.GrossAmountThroughAcountSplit);                                                     //23 Haben Betrag 
            line.Append(delimiter);
            line.Append(""); //24 myKopfRohertrag
            line.Append(delimiter);
            line.Append(""); //25 UmsatzsteuerNr
            line.Append(delimiter);

            return line.ToString();
        }

        /// <summary>
        /// Erstellt eine Zeile für eine Kontoart-Zeile für Lieferanten
        /// </summary>
        /// <param name="splitItem"></param>
        /// <param name="supplierReceipt"></param>
        /// <param name="costCentreSplit"></param>
        /// <returns>Zeile mit Daten</returns>
        private string GenerateLineForSupplierBookingDataForSplitItem(BookKeepingExportAccountSplitDTO splitItem, BookKeepingExportSupplierBookingDataDTO supplierReceipt, BookKeepingExportAccountSplitCostCentreDTO? costCentreSplit = null)
        {
            // Supplier split line. Columns 3 and 6 use InvoiceDate, but Valutadatum (column 9)
            // uses DueDate. The counter account is the supplier's BookKeepingNumber.
            string delimiter = ";";
            StringBuilder item = new StringBuilder();

            item.Append("B");                                                                                           //1 Satzart
            item.Append(delimiter);
            item.Append(supplierReceipt.SupplierNumber);
            item.Append(delimiter);
            item.Append(supplierReceipt.InvoiceDate.ToString("MMyyyy"));                            //3 Buchungsdatum MMJJJJ
            item.Append(delimiter);
            item.Append(splitItem.Account);                                                                             //4 Kontonummer
            item.Append(delimiter);
            item.Append(supplierReceipt.BookKeepingNumber);                                                   //5 Gegenkontonummer
            item.Append(delimiter);
            item.Append(supplierReceipt.InvoiceDate.ToString("dd.MM.yyyy"));                        //6 Belegdatum
            item.Append(delimiter);
            item.Append(supplierReceipt.Number);                                                                        //7 Belegnummer
            item.Append(delimiter);
            item.Append(""); //8 Nettofaelligkeit
            item.Append(delimiter);
            item.Append(supplierReceipt.DueDate.ToString("dd.MM.yyyy")); //9 Valutadatum
            item.Append(delimiter);
            item.Append(""); //10 ZSL UebertrageNurKonditionen
            item.Append(delimiter);
            item.Append(supplierReceipt.Skonto1OffDay);                  //11 Skontotage 1
            item.Append(delimiter);
            item.Append(supplierReceipt.Skonto1Percent);        //12 Skontoprozent 1
            item.Append(delimiter);
            item.Append(supplierReceipt.Skonto2OffDay);                  //13 Skontotage 2
            item.Append(delimiter);
            item.Append(supplierReceipt.Skonto2Percent);        //14 Skontoprozent 2
            item.Append(delimiter);
            item.Append(""); //15 Nettotage
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(supplierReceipt.PaymentTypeNumber, true, 0, true)); //16 Zahlungsart
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(CreateBookingText(supplierReceipt.SupplierName, supplierReceipt.Number.ToString(), "", ""), true, 0, true)); //17 Buchungstext
            item.Append(delimiter);
            item.Append(""); //18 Buchungsschluessel
            item.Append(delimiter);
            item.Append(splitItem.TaxAccount);                                                                          //19 Steuerschluessel
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(supplierReceipt.CurrencyISOCode, true, 0, true)); //20 WaehrungsID
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(costCentreSplit?.CostCentre, true, 0, true));     //21 KOST 1
            item.Append(delimiter);

            // Only Type 3 or 4 passes, using the credit-style rule: a positive amount goes to
            // Haben, and a negative one to Soll as a positive number. Example: -40.00 gives Soll
            // 40.00 and Haben 0. Any other Type value throws.
            if (supplierReceipt.Type == 3 || supplierReceipt.Type == 4)
            {
                var grossAmount = costCentreSplit?.GrossAmount ?? splitItem.GrossAmount;
                item.Append(grossAmount <= decimal.Zero ? grossAmount * -1 : 0); //22 Soll Betrag
                item.Append(delimiter);
                item.Append(grossAmount >= decimal.Zero ? grossAmount : 0);       //23 Haben Betrag 
                item.Append(delimiter);
            }
            else
            {
                throw new NotSupportedException($"Der Belegtyp {supplierReceipt} wird nicht unterstützt");
            }

            item.Append("");                                                                                            //24 myKopfRohertrag
            item.Append(delimiter);
            item.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(supplierReceipt.TaxNumber, true, 0, true));                                        //25 UmsatzsteuerNr
            item.Append(delimiter);

            return item.ToString();
        }

        #region Buchungstext

        /// <summary>
        /// Builds "name-variable - number" and keeps the receipt number part whole, shortening the
        /// parts in front of it so the result stays within maxLength (60 by default).
        /// </summary>
        private string CreateBookingText(string addressName, string receiptNumber, string externalReceiptNumber, string variableField, int maxLength = 60)
        {
            string receiptNumberString;

            //Wenn der Beleg eine Externe Belegnummer (Eingangs/Gutschriftsnummer) besitzt wird diese vorrangig verwendet
            if (string.IsNullOrWhiteSpace(externalReceiptNumber))
                receiptNumberString = receiptNumber;
            else
                receiptNumberString = externalReceiptNumber;

            string receiptText = " - " + receiptNumberString;

            //Die erlaubte Länge wird um den Belegtext vermindert
            int remainLength = maxLength - receiptText.Length;

            //Wenn ein Variables Textfeld vorhanden ist
            if (!string.IsNullOrWhiteSpace(variableField))
            {
                //Den Text vorne hinzufügen
                string variableText = "-" + variableField;

                //Prüfen ob das variable Textfeld zu lange ist
                if (variableText.Length > remainLength)
                {
                    return variableField.Substring(0, remainLength) + receiptText;
                }
                else
                {
                    // The field fits, so it joins the suffix, and the space left for the name is
                    // recomputed. Example: "-Proj - 4711" has length 12, leaving 48.
                    receiptText = variableText + receiptText;
                    remainLength = maxLength - receiptText.Length;
                }
            }

            //Prüfen ob der Adressname zu lang ist
            if (addressName.Length > remainLength)
            {
                return addressName.Substring(0, remainLength) + receiptText;
            }
            else
            {
                return addressName + receiptText;
            }
        }
        #endregion

        #endregion
    }
}
