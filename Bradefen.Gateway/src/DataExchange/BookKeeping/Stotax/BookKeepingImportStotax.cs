using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Stotax
{
    /// <summary>
    /// Reads the fixed tax-software open-item format: comma-separated lines with exactly ten
    /// fields. The configured import interface is ignored.
    /// </summary>
    public class BookKeepingImportStotax : IBookKeepingImportDataToBradefen, IDisposable
    {
        /// <summary>
        ///     Gets data preview from import content.
        /// </summary>
        /// <param name="fileData">File data to parse and preview.</param>
        /// <param name="file">Out the file as string.</param>
        /// <returns>Return result with book keeping import data.</returns>
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
        {
            IList<IBookKeepingImportData> pickList = new List<IBookKeepingImportData>();
            file = ReadFile(fileData);
            // The string is split on each newline character on its own, so CRLF yields empty
            // entries. These fail the ten-field check and are dropped.
            var lines = file.Split(Environment.NewLine.ToCharArray());
            foreach (var line in lines)
            {
                var data = ParseOPOSLine(line);
                if (data != null)
                {
                    pickList.Add(data);
                }
            }

            return Result<IList<IBookKeepingImportData>>.AsSuccess(pickList);
        }

        /// <summary>
        ///     Gets data preview from import content.
        /// </summary>
        /// <param name="fileData">File data to parse and preview.</param>
        /// <param name="importInterface">The expected import interface with needed columns.</param>
        /// <param name="file">Out the file as string.</param>
        /// <returns>Return result with book keeping import data.</returns>
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
        {
            return GetDataPreview(fileData, out file);
        }

        private IBookKeepingImportData ParseOPOSLine(string line)
        {
            // A plain comma split with no quote handling. A comma inside a text field changes the
            // field count and the line is skipped.
            var lineItems = line.Split(',');
            for (var i = 0; i < lineItems.Length; i++)
            {
                // Slashes are removed from every field, including the text field.
                lineItems[i] = lineItems[i].Replace("/", "");
                lineItems[i] = lineItems[i].Replace("\"", "");
            }

            // Any line without exactly ten fields is skipped silently, with no warning.
            if (lineItems.Length != 10)
            {
                return null;
            }

            var data = new BookKeepingImportData();

            // Fields that fail to parse stay at their defaults instead of rejecting the line. The
            // dates and decimals are parsed with the current culture.
            if (int.TryParse(lineItems[0], out var account))
            {
                data.Account = account;
            }

            if (int.TryParse(lineItems[1], out var getNumber))
            {
                data.Billnumber = getNumber;
            }

            if (DateTime.TryParse(lineItems[2], out var date))
            {
                data.Date = date;
            }

            if (DateTime.TryParse(lineItems[3], out var maturityDate))
            {
                data.MaturityDate = maturityDate;
            }
            else
            {
                data.MaturityDate = null;
            }

            if (decimal.TryParse(lineItems[4], out var amountDebit))
            {
                data.AmountDebit = amountDebit;
            }

            if (decimal.TryParse(lineItems[5], out var amountCredit))
            {
                data.AmountCredit = amountCredit;
            }

            data.BookKeepingText = lineItems[6];

            if (decimal.TryParse(lineItems[7], out var amount))
            {
                data.Amount = amount;
            }

            return data;
        }

        private string ReadFile(byte[] fileData)
        {
            // Decoded as UTF-8, unlike the user-defined layouts, which use code page 1252.
            return Encoding.UTF8.GetString(fileData);
        }

        /// <summary>
        ///     Will be used for all managed objects.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
