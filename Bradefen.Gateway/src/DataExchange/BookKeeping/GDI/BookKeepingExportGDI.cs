/*
 * Builds GDI-Fibu text export files from bookkeeping data: customer and supplier master records,
 * and booking records for receipts. Each public generator starts with the shared header and then
 * writes one tagged record per item. A record is built by chaining "tag=value" pairs through
 * AddItem, and LineBreak finishes it. Receipts are first split by the shared helper into account
 * and cost-centre positions. Each receipt then yields a head record followed by one
 * counter-account record per position. The finished string is later encoded as code page 1252
 * bytes, and the file name always gets the STD extension.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping.GDI
{
    /// <summary>
    /// GDI implementation of the file export base, selected through ExportTyp; it holds no state
    /// besides the number culture.
    /// </summary>
    public class BookKeepingExportGDI : BookKeepingFileExport
    {
        /// <summary>
        /// Two header lines joined by the platform newline; every generated file begins with them,
        /// and the ANSI marker matches the 1252 encoding used in GetBytesFromFile.
        /// </summary>
        public static readonly string Dataheader = "[GDI-Fibu]" + Environment.NewLine + "[ANSI]";

        public override BookKeepingExportTypes ExportTyp => BookKeepingExportTypes.GDI;

        /// <summary>
        /// Writes one customer master record per address in list order; an empty list yields only
        /// the header and a trailing newline.
        /// </summary>
        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            BookKeepingExportFileGeneratorResult<IBookKeepingAddress> bookKeepingExportFileGeneratorResult = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            // Records are joined by repeated string concatenation, each one followed by a newline,
            // so records stay separated even when LineBreak splits a long one.
            string text = Dataheader + Environment.NewLine;
            foreach (IBookKeepingAddress data in dataList)
            {
                text += GenerateCustomerBaseData(data);
                text += Environment.NewLine;
            }
            bookKeepingExportFileGeneratorResult.File = text;
            return bookKeepingExportFileGeneratorResult;
        }

        /// <summary>
        /// Receipts whose split fails go into FailedList with the helper's message and are left out
        /// of the file. IsSuccessful is still set to true afterwards, so callers learn about single
        /// failures only from FailedList.
        /// </summary>
        public override IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, bool roundAmountsForAbacus = false)
        {
            BookKeepingReceiptExportFileGeneratorResult bookKeepingReceiptExportFileGeneratorResult = new BookKeepingReceiptExportFileGeneratorResult();
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(Dataheader);
            foreach (IBookKeepingReceipt receipt in receipts)
            {
                var splitResult = BookKeepingExportHelper.Instance.GetPositionsThroughSplit(receipt, setting, false);
                if (!splitResult.Status.Equals(Interfaces.BL.ResultStatus.Success))
                {
                    bookKeepingReceiptExportFileGeneratorResult.FailedList.Add(receipt, splitResult.Message);
                    continue;
                }

                // A receipt with no split positions is skipped before its head record is written,
                // so the file never holds a head record without counter lines.
                if (!splitResult.Data.Any())
                {
                    continue;
                }

                var dataLine = GenerateBookKeepingDataLine(receipt, setting);
                if (!string.IsNullOrWhiteSpace(dataLine))
                {
                    stringBuilder.AppendLine(dataLine);
                }

                // Computed once per receipt and passed to every split line, so the counter lines
                // use the same sign rule as the head record.
                var isSupplierReceipt = receipt.Type == BookKeepingReceiptKind.SupplierInvoice || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher;
                foreach (var accountSplit in splitResult.Data)
                {
                    // With cost centres, each cost-centre share gets its own line instead of the
                    // account total. Without them, the account's own amounts are written once.
                    if (accountSplit.CostCentres != null && accountSplit.CostCentres.Any())
                    {
                        foreach (var costCentresSplit in accountSplit.CostCentres)
                        {
                            dataLine = GenerateBookKeepingSplitDataLine(isSupplierReceipt, accountSplit, costCentresSplit);
                            if (!string.IsNullOrWhiteSpace(dataLine))
                            {
                                stringBuilder.AppendLine(dataLine);
                            }
                        }
                    }
                    else
                    {
                        dataLine = GenerateBookKeepingSplitDataLine(isSupplierReceipt, accountSplit, null);
                        if (!string.IsNullOrWhiteSpace(dataLine))
                        {
                            stringBuilder.AppendLine(dataLine);
                        }
                    }
                }
            }

            bookKeepingReceiptExportFileGeneratorResult.File = stringBuilder.ToString();
            bookKeepingReceiptExportFileGeneratorResult.IsSuccessful = true;
            return bookKeepingReceiptExportFileGeneratorResult;
        }

        /// <summary>
        /// Builds the head record of a receipt: address number, kind, number, dates, gross amount,
        /// payment terms and currency. Bank and SEPA data are added for customer receipts only.
        /// </summary>
        private string GenerateBookKeepingDataLine(IBookKeepingReceipt receipt, BookKeepingExportConfiguration setting)
        {
            var datasetLine = "";
            var isSupplierReceipt = receipt.Type.Equals(BookKeepingReceiptKind.SupplierInvoice)
                                    || receipt.Type.Equals(BookKeepingReceiptKind.SupplierCreditVoucher);

            //Buchhaltungsnummer
            AddItem(ref datasetLine, "[Bu]=", receipt.AddressBookKeepingNumber);

            //Buchungsart 
            if (receipt.Type == BookKeepingReceiptKind.Invoice ||
                receipt.Type == BookKeepingReceiptKind.SupplierInvoice)
            {
                // Customer and supplier invoices are marked R; every other receipt kind, credit
                // vouchers included, is marked G.
                AddItem(ref datasetLine, "<Art>=", "R"); //Rechnung
            }
            else
            {
                AddItem(ref datasetLine, "<Art>=", "G"); //Gutschrift
            }

            //Laufende Buchungsnummer
            AddItem(ref datasetLine, "<BNr>=", receipt.Number.ToString());

            //Buchungsdatum
            AddItem(ref datasetLine, "<Dat>=", FormateDate(receipt.Date.GetValueOrDefault()));

            //Buchungstext
            AddItem(ref datasetLine, "<Txt>=", BookKeepingExportHelper.Instance.CreateBookingTextCsvFormat(receipt, setting, false, 0, true));

            //Buchungsbetrag
            var balance = receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete;

            // Supplier receipts are written with a negative gross amount; for example, net 100
            // plus tax 19 gives 119, which is written as -119.
            if (isSupplierReceipt)
            {
                balance *= -1;
            }
            // The en-US culture makes the decimal separator a point whatever the server culture
            // is. The same value is repeated below as the residual amount.
            AddItem(ref datasetLine, "<Btr>=", balance.ToString(_numberFormatCultureInfo));

            //Restzahlung
            AddItem(ref datasetLine, "<RBt>=", balance.ToString(_numberFormatCultureInfo));

            //Valutadatum
            if (isSupplierReceipt)
            {
                // Supplier receipts take the value date from the external receipt date; a missing
                // date becomes DateTime.MinValue and is written as 010101.
                AddItem(ref datasetLine, "<BDa>=", FormateDate(receipt.ExternalReceiptDate.GetValueOrDefault()));
            }
            else
            {
                AddItem(ref datasetLine, "<BDa>=", FormateDate(receipt.Date.GetValueOrDefault()));
            }

            //Sofortzahler
            if (receipt.PaymentConditionsText.Contains("Last"))
            {
                // The match on "Last" is case-sensitive, and a null PaymentConditionsText throws
                // here.
                AddItem(ref datasetLine, "<SpV>=", "J");
            }
            else
            {
                AddItem(ref datasetLine, "<SpV>=", "N");
            }

            //Sonderkonditionen
            AddItem(ref datasetLine, "<S1T>=", receipt.Skonto1OffDay.ToString());
            // Percentages use the en-US culture, while day counts are plain integers.
            AddItem(ref datasetLine, "<S1%>=", receipt.Skonto1Percent.ToString(_numberFormatCultureInfo));
            AddItem(ref datasetLine, "<S2T>=", receipt.Skonto2OffDay.ToString());
            AddItem(ref datasetLine, "<S2%>=", receipt.Skonto2Percent.ToString(_numberFormatCultureInfo));
            AddItem(ref datasetLine, "<NTg>=", receipt.DuePlusDays.ToString());

            //Rechnung-Lieferschein-Nr.
            if (isSupplierReceipt)
            {
                // The external receipt number is written only for supplier receipts; customer
                // records have no such tag.
                AddItem(ref datasetLine, "<BlL>=", receipt.ExternalReceiptNumber);
            }

            //Währung
            AddItem(ref datasetLine, "<ISO>=", receipt.CurrencyISOCode);

            //Zahlungsweise
            if (!string.IsNullOrWhiteSpace(receipt.PaymentTypeNumber))
            {
                // Optional fields are left out entirely when blank, rather than written as an
                // empty tag.
                AddItem(ref datasetLine, "<ZBd>=", receipt.PaymentTypeNumber);
            }

            //BIC
            if (receipt.IsCustomerReceipt && !string.IsNullOrWhiteSpace(receipt.BIC))
            {
                // This check uses IsCustomerReceipt, a separate flag from isSupplierReceipt, so a
                // receipt of another kind could get neither branch.
                AddItem(ref datasetLine, "<BIC>=", receipt.BIC);
            }

            //IBAN
            if (receipt.IsCustomerReceipt && !string.IsNullOrWhiteSpace(receipt.IBAN))
            {
                AddItem(ref datasetLine, "<IBA>=", receipt.IBAN);
            }

            //SEPA-Mandatsreferenz
            if (receipt.IsCustomerReceipt && !string.IsNullOrWhiteSpace(receipt.SepaAuthorizationNumber))
            {
                AddItem(ref datasetLine, "<SMI>=", receipt.SepaAuthorizationNumber);
            }

            // A head record longer than 512 characters gets one line break inserted by LineBreak.
            return LineBreak(datasetLine);
        }

        /// <summary>
        /// Writes one counter-account line for an account position, or for one cost-centre share of
        /// it when costCentreSplit is not null.
        /// </summary>
        private string GenerateBookKeepingSplitDataLine(bool isSupplierReceipt, BookKeepingExportAccountSplitDTO accountSplit, BookKeepingExportAccountSplitCostCentreDTO costCentreSplit)
        {
            var datasetLine = "";

            AddItem(ref datasetLine, "<GKt>=", accountSplit.Account.ToString());

            //Einzelbetrag
            var amount = costCentreSplit?.AmountFC ?? accountSplit.AmountFC;

            // Values from the cost-centre share win; the account's values are used when there is
            // no share or the share's value is null.
            var taxValue = costCentreSplit?.TaxAmountFC ?? accountSplit.TaxAmountFC;

            if (isSupplierReceipt)
            {
                amount *= -1;
                taxValue *= -1;
            }

            // Combined with the negation above, a customer position of 100 is written as -100 and
            // a supplier position of 100 as 100. Counter lines therefore carry the sign opposite
            // to their head record.
            AddItem(ref datasetLine, "<Btr>=", (amount * -1).ToString(_numberFormatCultureInfo));

            //Steuerwert
            AddItem(ref datasetLine, "<StB>=", (taxValue * -1).ToString(_numberFormatCultureInfo));

            //Kostenstelle
            if (costCentreSplit != null)
            {
                // Only cost-centre lines carry a Kst tag.
                AddItem(ref datasetLine, "<Kst>=", costCentreSplit.CostCentre);
            }

            //Steuerbuchungsschlüssel
            if (!string.IsNullOrWhiteSpace(accountSplit.TaxId))
            {
                // The tax key is added only when the split has a non-blank TaxId.
                AddItem(ref datasetLine, "<StS>=", accountSplit.TaxId);
            }
            return LineBreak(datasetLine);
        }

        /// <summary>
        /// Customer master record, opened by the [PK] tag. Only Environment.NewLine sequences are
        /// removed from the name, so a lone line feed on Windows stays in it. A null Name throws.
        /// </summary>
        private string GenerateCustomerBaseData(IBookKeepingAddress data)
        {
            var sb = string.Empty;
            //Buchhaltungsnummer
            AddItem(ref sb, "[PK]=", data.BookKeepingNumber);

            //Suchbegriff
            AddItem(ref sb, "<SuN>=", data.Matchcode);

            //Name
            AddItem(ref sb, "<Nam>=", data.Name.Replace(Environment.NewLine, ""));

            //Strasse
            AddItem(ref sb, "<Str>=", data.Street);

            //PLZ
            AddItem(ref sb, "<PLZ>=", data.Zip);

            //Ort
            AddItem(ref sb, "<ORT>=", data.City);

            //Lkz
            AddItem(ref sb, "<LKz>=", data.CountryCode);

            //Telefon
            AddItem(ref sb, "<Tel>=", data.Phone);

            //Telefax
            AddItem(ref sb, "<Fax>=", data.Telefax);

            //Kontonummer des Kunden bei der Bank (BLZ + Kontonummer)
            AddItem(ref sb, "<BKt>=", data.BankAccountNumber);

            //Bankleitzahl des Kunden Ihre Bank
            AddItem(ref sb, "<BLZ>=", data.BankCode);

            //Bankname
            AddItem(ref sb, "<BnN>=", data.Bank);
            return LineBreak(sb);
        }

        /// <summary>
        /// Same layout as GetCustomerData, but each record is built by GenerateSupplierBaseData.
        /// </summary>
        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings, BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null, IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null, IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            BookKeepingExportFileGeneratorResult<IBookKeepingAddress> bookKeepingExportFileGeneratorResult = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();
            string text = Dataheader + Environment.NewLine;
            foreach (IBookKeepingAddress data in dataList)
            {
                text += GenerateSupplierBaseData(data);
                text += Environment.NewLine;
            }
            bookKeepingExportFileGeneratorResult.File = text;
            return bookKeepingExportFileGeneratorResult;
        }

        /// <summary>
        /// Supplier master record with more tags than the customer one. Several tags are written
        /// with fixed empty values, and the discount kind is always 0.
        /// </summary>
        private string GenerateSupplierBaseData(IBookKeepingAddress item)
        {
            var datasetLine = string.Empty;

            //Buchhaltungsnummer
            AddItem(ref datasetLine, "[PK]=", item.BookKeepingNumber);

            //Suchbegriff
            AddItem(ref datasetLine, "<SuN>=", item.Matchcode);

            //Kundenname
            AddItem(ref datasetLine, "<Nam>=", item.Name.Replace(Environment.NewLine, ""));

            //Branche
            AddItem(ref datasetLine, "<Bra>=", "");

            //Adresszusatz 
            AddItem(ref datasetLine, "<AdZ>=", "");

            //Strasse
            AddItem(ref datasetLine, "<Str>=", item.Street);

            //Ländercode
            AddItem(ref datasetLine, "<Lnd>=", item.CountryCode);

            //PLZ
            AddItem(ref datasetLine, "<PLZ>=", item.Zip);

            //Ort
            AddItem(ref datasetLine, "<ORT>=", item.City);

            //E-Mail
            AddItem(ref datasetLine, "<Eml>=", item.EMail);

            //(SWIFT-)Bankenkennzeichen der Bank des Kunden
            AddItem(ref datasetLine, "<Swa>=", item.BankBIC);

            //Kennzeichen Auslandszahlung = Ländercode - Für elektr. Remote Banking (KONTO-PASS electron.).
            //Nach Island, Finnland, Spanien und Norwegen ist jetzt eine internationale Kontonr. (IBAN) erforderlich.
            //Von z.B. Frankreich muß zwar auch noch die Kontonr. und die BLZ nach Landesbrauch angegeben werden, aber
            //eben zusätzlich die ISO-LKz. "FR".
            //Dieses Feld hier, enthält Probedateninhalte aus anderen Satzarten und muß "bitte" vor der Übertragung geleert
            //werden.
            AddItem(ref datasetLine, "<LKz>=", "");

            //Inlandskennzeichen = Ländercode - Das Inlands-Kennzeichen in dem die MwSt-IdNr. gilt,
            //daraus ergibt sich unmittelbar das Recht zur Berechnung der MwSt., wenn der Verkäufer mit der
            //MwSt-IdNr. die gleiche Umsatzsteuer wie bei der Lieferung innerhalb des Inlandes erstattet.
            //Dieses Feld hier, enthält Probedateninhalte aus anderen Satzarten und muß "bitte" vor der Übertragung geleert
            //werden.
            AddItem(ref datasetLine, "<ILC>=", "");

            //Telefon
            AddItem(ref datasetLine, "<Tel>=", item.Phone);

            //Telefax
            AddItem(ref datasetLine, "<Fax>=", item.Telefax);

            //Umsatzsteuer ID Nr.
            AddItem(ref datasetLine, "<Uid>=", item.SalesTaxIdentificationNumber);

            //Steuernummer
            AddItem(ref datasetLine, "<StN>=", item.TaxNumber);

            //Kontonummer des Kunden bei der Bank (BLZ + Kontonummer)
            AddItem(ref datasetLine, "<BKt>=", item.BankAccountNumber);

            //Bankleitzahl des Kunden Ihre Bank
            AddItem(ref datasetLine, "<BLZ>=", item.BankCode);

            //Bankname
            AddItem(ref datasetLine, "<BnN>=", item.Bank);

            //Art des Skontos (0=standard)
            AddItem(ref datasetLine, "<SKo>=", "0");

            //Währung
            AddItem(ref datasetLine, "<ISO>=", item.CurrencyISO);

            return LineBreak(datasetLine);
        }

        /// <summary>
        /// The export object must be a string, or the cast throws. Characters that code page 1252
        /// cannot encode are replaced by the encoding's default fallback character.
        /// </summary>
        protected override byte[] GetBytesFromFile(object file)
        {
            var fileAsString = (string) file;
            return Encoding.GetEncoding(1252).GetBytes(fileAsString);
        }

        /// <summary>
        /// The class holds nothing disposable, so there is nothing to release.
        /// </summary>
        public override void Dispose()
        {
        }

        /// <summary>
        /// Six digits, day then month then two-digit year, with no separators, so the century is
        /// lost.
        /// </summary>
        private string FormateDate(DateTime date)
        {
            return date.ToString("ddMMyy");
        }

        /// <summary>
        /// Inserts at most one break, at position 512. A line of exactly 512 characters stays
        /// unchanged, and a 1100-character line becomes 512 characters plus a 588-character
        /// remainder.
        /// </summary>
        public string LineBreak(string line)
        {
            if (line.Length > 512) //Zeile auf 512 begrenzt
            {
                line = line.Insert(512, Environment.NewLine);
            }
            return line;
        }

        /// <summary>
        /// Appends tag and value with no separator, since each tag opens with its own bracket. A
        /// null value adds only the tag, and values are not escaped, so brackets or newlines inside
        /// them reach the file as they are.
        /// </summary>
        public void AddItem(ref string dataLine, string tag, string value)
        {
            var sb = new StringBuilder(dataLine);
            sb.Append(tag + value);
            dataLine = sb.ToString();
        }

        /// <summary>
        /// This method should generate the alternative file name. If no file name was handed over, it uses the default file name. Afterwards it sets the correct extension, independently wether the file name was handed over or not
        /// </summary>
        /// <param name="fileName">The original file name</param>
        /// <returns></returns>
        public override string AlternativeFilename(string fileName)
        {
            // A blank name falls back to the default name, which then goes through the same
            // extension step.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                fileName = "GDIFIBU2.STD"; //Set to default file name
            }

            // GetFileNameWithoutExtension also drops any directory part, so "out\data.csv" becomes
            // "data.STD".
            fileName = Path.GetFileNameWithoutExtension(fileName) + ".STD"; //Always use STD as extension

            return fileName;
        }

        /// <summary>
        /// A fixed culture for all amounts and percentages, so the number format does not depend on
        /// the machine's regional settings.
        /// </summary>
        private readonly CultureInfo _numberFormatCultureInfo = CultureInfo.GetCultureInfo("en-US");
    }
}
