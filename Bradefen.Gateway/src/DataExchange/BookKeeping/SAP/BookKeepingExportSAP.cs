/*
 * Builds a semicolon-separated booking file from receipts: invoices, credit vouchers, supplier
 * invoices and supplier credit vouchers. Customer and supplier master-data exports are refused
 * with a message. GetReceiptsBookingData first checks that there are receipts and that the date
 * range is set. For each receipt, CreateReceiptDataLine writes one header line and one line per
 * item through CreateReceiptSplitDataLine, after spreading any cent rounding gap over the item tax
 * amounts. The counter _receiptId is instance state: it is reset at the start of each run and read
 * by every line builder, so one instance should run one export at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Export;
using Bradefen.Gateway.Core;
using Bradefen.Gateway.DataExchange.BookKeeping;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;

namespace Bradefen.Gateway.DataExchange.BookKeeping.SAP
{
    public class BookKeepingExportSAP : BookKeepingFileExport
    {
        #region Variables

        /// <summary>
        /// Running number written into the first column. Every line of one receipt carries the same
        /// value. It only advances after a receipt succeeds, so the file numbers its receipts 1, 2,
        /// 3 without gaps even when some receipts fail.
        /// </summary>
        private int _receiptId;

        /// <summary>
        /// Tells the caller which export kind this class produces.
        /// </summary>
        public override BookKeepingExportTypes ExportTyp
        {
            get { return BookKeepingExportTypes.SAP; }
        }

        #endregion

        #region Methods

        #region Customer-Interface

        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetCustomerData(
            IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings,
            BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null,
            IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
            IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            // The inputs are ignored: this export always returns an unsuccessful result carrying a
            // German message.
            var result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();

            result.IsSuccessful = false;
            result.Message = "Ein Export der Kunden-Stammdaten mit dieser Schnittstelle wird aktuell nicht unterstützt";

            return result;
        }

        #endregion

        #region Supplier-Interface

        public override IBookKeepingExportFileGeneratorResult<IBookKeepingAddress> GetSupplierData(
            IList<IBookKeepingAddress> dataList, BookKeepingExportConfiguration settings,
            BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings = null,
            IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns = null,
            IList<IBookKeepingAddress> dataListWithoutRevenues = null)
        {
            // As with customers, supplier master data is refused regardless of input.
            var result = new BookKeepingExportFileGeneratorResult<IBookKeepingAddress>();

            result.IsSuccessful = false;
            result.Message = "Ein Export der Lieferanten-Stammdaten mit dieser Schnittstelle wird aktuell nicht unterstützt";

            return result;
        }

        #endregion

        #region Receipt-Interface

        /// <summary>
        /// The steps run in a fixed order: empty check, header validation, then line building. The
        /// first two stop the whole export. A receipt that fails later is only recorded in
        /// FailedList, and the file still contains every other receipt.
        /// </summary>
        public override IBookKeepingReceiptExportFileGeneratorResult GetReceiptsBookingData(
            IEnumerable<IBookKeepingReceipt> receipts, BookKeepingExportConfiguration setting,
            BookKeepingExportUserSettings userSettings, BookKeepingExportCustomInterfaceSettings customInterfaceSettings,
            IList<BookKeepingExportCustomInterfaceColumn> customInterfaceColumns, bool roundAmountsForAbacus = false)
        {
            var result = new BookKeepingReceiptExportFileGeneratorResult();
            // Restarts numbering for each file, because the counter lives on the instance and
            // would otherwise continue from the previous run.
            _receiptId = 1;
            if (!receipts.Any())
            {
                result.IsSuccessful = false;
                result.Message = "Es wurden keine zu exportierenden Daten im angegeben Zeitraum gefunden";
                return result;
            }

            // Validation returns an empty string when the settings are complete. Otherwise it
            // returns all messages joined by newlines.
            string headerResult = ValidateHeaderData(userSettings);
            if (!string.IsNullOrWhiteSpace(headerResult))
            {
                result.IsSuccessful = false;
                result.Message = headerResult;
                return result;
            }

            var receiptData = new StringBuilder();
            foreach (IBookKeepingReceipt receipt in receipts)
            {
                Result<string> rowResult = CreateReceiptDataLine(receipt, setting);
                if (rowResult.Status != ResultStatus.Success)
                {
                    // The failed receipt contributes no lines and does not use up a number.
                    result.FailedList.Add(receipt, rowResult.Message);
                }
                else
                {
                    // The block returned for a receipt is already trimmed. AppendLine then puts
                    // exactly one line break after its last line.
                    receiptData.AppendLine(rowResult.Data.Trim());
                    _receiptId++;
                }
            }

            result.File = receiptData.ToString();
            return result;
        }

        /// <summary>
        /// Only the header line's result is checked. Validation looks at the receipt alone, so once
        /// the header passes, the item lines built from the same receipt pass too. That is why
        /// their Data is appended without a status check.
        /// </summary>
        private Result<string> CreateReceiptDataLine(IBookKeepingReceipt receipt, BookKeepingExportConfiguration settings)
        {
            var receiptData = new StringBuilder();

            Result<string> firstLineResult = CreateReceiptSplitDataLine(receipt, null, settings);
            if (firstLineResult.Status != ResultStatus.Success)
            {
                return Result<string>.FromResult(firstLineResult);
            }
            receiptData.AppendLine(firstLineResult.Data);

            // Item tax is rounded in place to two decimals. The caller's item objects keep this
            // value, and the later cent adjustment also changes them.
            foreach (IBookKeepingReceiptItem receiptItem in receipt.Items)
            {
                receiptItem.TaxPriceTotalFCComplete = Math.Round(receiptItem.TaxPriceTotalFCComplete, 2, MidpointRounding.AwayFromZero);
            }

            // Both totals are rounded to cents so the comparison and the difference below are
            // whole multiples of 0.01.
            decimal sumItems = Math.Round(receipt.Items.Sum(s => s.NetPriceTotalFCComplete + s.TaxPriceTotalFCComplete), 2, MidpointRounding.AwayFromZero);
            decimal brutto = Math.Round(receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete, 2, MidpointRounding.AwayFromZero);

            if (brutto != sumItems)
            {
                // With no items there is nothing to adjust, and the receipt is exported as a
                // header line only.
                if(receipt.Items.Any())
                {
                    decimal difference = brutto - sumItems;
                    decimal pieces = 0.01M;
                    // Example: gross 100.00, item sum 99.98, difference 0.02, pieces -0.01. Each
                    // step adds 0.01 to one item's tax and reduces the difference by 0.01. After
                    // two steps items 0 and 1 have each gained a cent. With a negative difference,
                    // pieces is +0.01 and tax is taken away instead.
                    if (difference >= 0)
                    {
                        pieces *= -1;
                    }
                    int index = 0;
                    // The loop ends because the difference is an exact cent multiple and moves one
                    // cent toward zero per step. The index wraps to 0, so a gap larger than the
                    // item count goes around the items again.
                    while(difference != 0)
                    {
                        receipt.Items[index].TaxPriceTotalFCComplete -= pieces;
                        index++;
                        if (index >= receipt.Items.Count)
                        {
                            index = 0;
                        }
                        difference += pieces;
                    }
                }
            }

            // Item lines are built after the adjustment, so their amounts add up to the header's
            // gross amount.
            foreach (IBookKeepingReceiptItem item in receipt.Items)
            {
                Result<string> splitLineResult = CreateReceiptSplitDataLine(receipt, item, settings);
                receiptData.AppendLine(splitLineResult.Data);
            }

            return Result<string>.AsSuccess(receiptData.ToString().Trim());
        }

        /// <summary>
        /// Writes one line with 16 fields for the header (item null) or for one item. Field 16 has
        /// no branch, and fields 13, 7, 10 and 14 can stay empty, so every line has 15 semicolons
        /// and ends with one.
        /// </summary>
        private Result<string> CreateReceiptSplitDataLine(IBookKeepingReceipt receipt, IBookKeepingReceiptItem item, BookKeepingExportConfiguration settings)
        {
            Result validateRow = ValidateRowData(receipt);
            if (validateRow.Status != ResultStatus.Success)
            {
                return Result<string>.FromResult(validateRow);
            }
            StringBuilder lineData = new StringBuilder();

            // This culture only formats the amount in field 12, with a comma as decimal separator,
            // e.g. 119.5 becomes "119,50". The dates in fields 3 and 4 use ToString("d") without
            // it, so they follow the current culture.
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.GetCultureInfo("de-DE");

            for (int i = 1; i <= 16; i++)
            {
                if (i > 1)
                {
                    lineData.Append(";");
                }
                if (i == 1)
                {
                    lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(_receiptId.ToString(), true, 5, true));
                }
                else if (i == 2)
                {
                    // The same fixed value is written on every line.
                    lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile("0952".ToString(new System.Globalization.NumberFormatInfo()), true, 5, true));
                }
                else if (i == 3)
                {
                    // Supplier documents are dated by the external receipt date, all others by the
                    // receipt's own date. Validation has already rejected a missing date for the
                    // kind used, so .Value is reached only with a value. Fields 3 and 4 get the
                    // same date.
                    if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice ||
                        receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.ExternalReceiptDate.Value.ToString("d"), true, 10, true));
                    }
                    else
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.Date.Value.ToString("d"), true, 10, true));
                    }
                }
                else if (i == 4)
                {
                    if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice ||
                        receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.ExternalReceiptDate.Value.ToString("d"), true, 10, true));
                    }
                    else
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.Date.Value.ToString("d"), true, 10, true));
                    }
                }
                else if (i == 5)
                {
                    // Receipt kinds other than these four leave field 5 empty.
                    if (receipt.Type == BookKeepingReceiptKind.Invoice)
                    {
                        lineData.Append("DR");  //debitor invoice
                    }
                    else if (receipt.Type == BookKeepingReceiptKind.CreditVoucher)
                    {
                        lineData.Append("DG");  //debitor creditnote
                    }
                    else if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice)
                    {
                        lineData.Append("KR");     //creditor invoice
                    }
                    else if (receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                    {
                        lineData.Append("KG");     //creditor creditnote
                    }
                }
                else if (i == 6)
                {
                    if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice ||
                        receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                    {
                        // Supplier documents carry the supplier's external number. Other kinds
                        // carry the receipt's own number.
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.ExternalReceiptNumber, true, 16, true));
                    }
                    else
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.Number.ToString(), true, 16, true));
                    }
                }
                else if (i == 7)
                {
                    if (item != null)
                    {
                        //Materialgruppe auf Positionsebene
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.MaterialGroupCaption, true, 50, true));
                    }
                }
                else if (i == 8)
                {
                    // The header line holds the external purchase order number, while item lines
                    // hold the item text.
                    if (item == null)
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.ExternalPurchaseOrderNumber, true, 50, true));
                    }
                    else
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.Text, true, 50, true));
                    }
                }
                else if (i == 9)
                {
                    if (item == null)
                    {
                        // The header line holds the address bookkeeping number, which validation
                        // requires to be non-empty. Item lines hold the item's profit and loss
                        // account.
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(receipt.AddressBookKeepingNumber, true, 10, true));
                    }
                    else
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.ProfitAndLossAccount.ToString(), true, 10, true));
                    }
                }
                else if (i == 10)
                {
                    if (item != null && item.CostCentreNumber != null)
                    {
                        lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(item.CostCentreNumber, true, 10, true));
                    }
                }
                else if (i == 11)
                {
                    // Header lines get 1, 11, 31 or 32 by kind. Item lines get 50 for invoices and
                    // supplier credit vouchers, and 40 for credit vouchers and supplier invoices.
                    // Any other kind keeps 0. D2 pads to two digits, so 1 is written as "01".
                    int type = 0;
                    if (item == null)
                    {
                        //Überschrift
                        if (receipt.Type == BookKeepingReceiptKind.Invoice)
                        {
                            type = 1;
                        }
                        else if (receipt.Type == BookKeepingReceiptKind.CreditVoucher)
                        {
                            type = 11;
                        }
                        else if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice)
                        {
                            type = 31;
                        }
                        else if (receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                        {
                            type = 32;
                        }
                    }
                    else
                    {
                        //Positionen
                        if (receipt.Type == BookKeepingReceiptKind.Invoice || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                        {
                            type = 50;
                        }
                        else if (receipt.Type == BookKeepingReceiptKind.CreditVoucher || receipt.Type == BookKeepingReceiptKind.SupplierInvoice)
                        {
                            type = 40;
                        }
                    }
                    lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(type.ToString("D2"), true, 3, true));
                }
                else if (i == 12)
                {
                    //Betrag

                    decimal amountFc;
                    // The header line carries the receipt's gross amount and each item line its
                    // own gross amount. Credit vouchers of both kinds are written negative: net
                    // 100 plus tax 19 gives "-119,00".
                    if (item == null)
                    {
                        amountFc = receipt.NetPriceFCComplete + receipt.TaxPriceFCComplete;
                    }
                    else
                    {
                        amountFc = item.NetPriceTotalFCComplete + item.TaxPriceTotalFCComplete;
                    }

                    if (receipt.Type == BookKeepingReceiptKind.CreditVoucher || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
                    {
                        amountFc *= -1;
                    }

                    lineData.Append(Math.Round(amountFc, 2, MidpointRounding.AwayFromZero).ToString("F2", cultureInfo));
                }
                else if (i == 13)
                {
                    //Splitting innerhalb der Buchung nicht vorhanden
                }
                else if (i == 14)
                {
                    if (item != null)
                    {
                        lineData.Append("\"\"");
                    }
                }
                else if (i == 15)
                {
                    // A non-blank collective account wins on every line of the receipt. Otherwise
                    // item lines use the item's VAT code, and the header line, having no item,
                    // passes null.
                    string taxCode = string.IsNullOrWhiteSpace(receipt.CollectiveAccount) ? item?.VATCode : receipt.CollectiveAccount;
                    lineData.Append(BookKeepingExportHelper.Instance.FormatStringForCsvFile(taxCode, true, 0, true));
                }
            }

            // All double quotes are removed, so fields end up unquoted. Any quote inside a text,
            // such as an item text, is dropped as well.
            string resultLine = lineData.ToString().Replace("\"", string.Empty);

            return Result<string>.AsSuccess(resultLine);
        }

        /// <summary>
        /// Both missing dates are reported together, one message per line. TrimEnd drops the
        /// trailing newline, so complete settings give an empty string.
        /// </summary>
        private string ValidateHeaderData(BookKeepingExportUserSettings userSettings)
        {
            var result = string.Empty;

            if (!userSettings.ExportDateFrom.HasValue)
            {
                result += "Die Schnittstelle benötigt ein Startdatum." + Environment.NewLine;
            }

            if (!userSettings.ExportDateTo.HasValue)
            {
                result += "Die Schnittstelle benötigt ein Enddatum." + Environment.NewLine;
            }

            return result.TrimEnd();
        }

        /// <summary>
        /// Every problem found is collected so one message lists all of them. A receipt with zero
        /// net amount is rejected. Supplier kinds need the external number and date, while all
        /// other kinds need their own date.
        /// </summary>
        private Result ValidateRowData(IBookKeepingReceipt receipt)
        {
            string result = string.Empty;
            string caption = BookKeepingExportHelper.Instance.GetReceiptCaptionWithNumber(receipt);

            if (receipt.NetPriceFCComplete == 0)
            {
                result += caption + ": 0 Rechnungen werden nicht unterstützt." + Environment.NewLine;
            }

            if (string.IsNullOrWhiteSpace(receipt.AddressBookKeepingNumber))
            {
                result += caption + ": Buchhaltungsnummer ist leer." + Environment.NewLine;
            }
            if (receipt.Type == BookKeepingReceiptKind.SupplierInvoice || receipt.Type == BookKeepingReceiptKind.SupplierCreditVoucher)
            {
                if (string.IsNullOrWhiteSpace(receipt.ExternalReceiptNumber))
                {
                    result += caption + ": Externe Belegnummer ist leer." + Environment.NewLine;
                }
                if (receipt.ExternalReceiptDate == null)
                {
                    result += caption + ": Externes Belegdatum ist leer." + Environment.NewLine;
                }
            }
            else if (receipt.Date == null)
            {
                result += caption + ": Datum ist leer." + Environment.NewLine;
            }

            if (!string.IsNullOrWhiteSpace(result))
            {
                return Result.AsError(result.TrimEnd());
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// The generated file object is turned into text with ToString and encoded as UTF-8.
        /// GetBytes writes no byte order mark.
        /// </summary>
        protected override byte[] GetBytesFromFile(object file)
        {
            string csv = file.ToString();
            return Encoding.UTF8.GetBytes(csv);
        }

        #endregion

        #endregion

        #region Disposing
        /// <summary>
        /// Nothing is held that needs releasing.
        /// </summary>
        public override void Dispose()
        {
        }
        #endregion
    }
}
