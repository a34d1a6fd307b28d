/*
 * Reads a Windows-1252 open-items text file and turns each tab-separated line that looks like a
 * record into an IBookKeepingImportData. GetDataPreview splits the text into lines and passes each
 * one to ParseOPOSLine. ParseOPOSLine returns null for any line it cannot read, so headers and
 * blank lines drop out without error. The overload that takes an import interface ignores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Gateway.DataExchange.BookKeeping.LexwarePro2011
{
    class ImportLexwareDataToBradefen : IBookKeepingImportDataToBradefen
    {
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
        {
            IList<IBookKeepingImportData> result = new List<IBookKeepingImportData>();

            file = ReadFile(fileData);

            // Environment.NewLine is split into its separate characters, so when it is CR LF an
            // empty entry appears between each CR and LF. Such an entry has one column and
            // ParseOPOSLine rejects it.
            var lines = file.Split(Environment.NewLine.ToCharArray());

            foreach (var line in lines)
            {
                IBookKeepingImportData data = ParseOPOSLine(line);
                if (data != null)
                {
                    result.Add(data);
                }
            }

            return Result<IList<IBookKeepingImportData>>.AsSuccess(result);
        }

        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
        {
            return GetDataPreview(fileData, out file);
        }

        /// <summary>
        /// Accepts lines with 8 or 9 tab-separated columns whose first column parses as a date.
        /// With 9 columns every later index shifts by one through add. After that shift, maturity
        /// date, bill number, amount, account and text come from columns 1, 2, 3, 5 and 7, and
        /// columns 4 and 6 are not read. Date and decimal parsing follow the current culture.
        /// </summary>
        private IBookKeepingImportData ParseOPOSLine(string line)
        {
            var columns = line.Split('\t');

            DateTime temp;

            if (((columns.Count() != 8 && columns.Count() != 9) || !DateTime.TryParse(columns[0], out temp)))
            {
                return null;
            }

            IBookKeepingImportData data = new Data.Entities.DataExchange.BookKeeping.Import.BookKeepingImportData();

            int add = 0;

            if (columns.Count() == 9)
            {
                add = 1;
            }

            data.Date = DateTime.Parse(columns[0]);
            DateTime maturityDate;
            if (DateTime.TryParse(columns[0 + add + 1], out maturityDate))
            {
                data.MaturityDate = maturityDate;
            }
            string billNumberText = columns[0 + add + 2];
            string tempInvoice = string.Empty;
            int tempInt = 0;
            string numberWithoutBintestaben = "";
            // Only the digits of the bill number are kept, so "RE-0042" becomes 42. The line is
            // discarded if no digits remain or the number is beyond int range.
            Regex regex = new Regex("[^0-9]");
            numberWithoutBintestaben = regex.Replace(billNumberText, "");
            billNumberText = numberWithoutBintestaben;
            
            if (int.TryParse(billNumberText, out tempInt))
            {
                tempInvoice = tempInt.ToString();
                int parsedInvoiceNumber = 0;
                if (int.TryParse(tempInvoice, out parsedInvoiceNumber))
                {
                    data.Billnumber = parsedInvoiceNumber;
                }
            }
            else
            {
                return null;
            }
            decimal amount;
            if (!decimal.TryParse(columns[0 + add + 3], out amount))
            {
                amount = 0;
            }

            // Positive amounts become credits. Zero, negative and unparsable amounts become debits
            // stored as positive values, so -50.00 gives AmountDebit 50.00.
            if (amount > 0)
            {
                data.AmountCredit = amount;
            }
            else
            {
                data.AmountDebit = amount * -1;
            }
            
            // A non-numeric account column discards the line.
            int account;
            if (!int.TryParse(columns[0 + add + 5], out account))
            {
                return null;
            }
            data.Account = account;
            data.BookKeepingText = columns[0+add+7];
            return data;
        }

        private string ReadFile(byte[] fileData)
        {
            return Encoding.GetEncoding(1252).GetString(fileData);
        }

        public void Dispose()
        {
        }
    }
}
