/*
 * Reads a semicolon-separated export decoded as Windows-1252, finds the columns it needs by their
 * German header names on the third line, and turns each text line into a bookkeeping import
 * record. GetDataPreview fills the nine index fields first, and ParseOposLine reads those fields
 * for every line, so parsing depends on the header lookup having run in the same call. The
 * overload that takes an import interface ignores that argument and delegates. Lines whose invoice
 * number does not parse, or whose debit and credit are both zero, are dropped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;
using Bradefen.Interfaces.BL;

namespace Bradefen.Gateway.DataExchange.BookKeeping.DatevAccountingPro;

    internal class BookKeepingImportDatevAccountingPro : IBookKeepingImportDataToBradefen, IDisposable
    {
        /// <summary>
        /// Zero-based cell positions found in the header row, or -1 when a name is absent; every
        /// GetDataPreview call overwrites them.
        /// </summary>
        private int _accountIndex;
        private int _invoiceNumberIndex;
        private int _dateIndex;
        private int _maturityDateIndex;
        private int _amountDebitIndex;
        private int _amountCreditIndex;
        private int _amountDbIndex;
        private int _contraAccountIndex;
        private int _bookingTextIndex;


        /// <inheritdoc />
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
        {
            IList<IBookKeepingImportData> retVal = new List<IBookKeepingImportData>();

            // Windows-1252 decoding lets header cells with umlauts, such as "Fälligkeit", match
            // the literal names below.
            file = Encoding.GetEncoding(1252).GetString(fileData);
            // Each newline character is a separate delimiter, so "\r\n" endings leave empty
            // strings between lines; ParseOposLine returns null for those.
            var lines = file.Split(Environment.NewLine.ToCharArray());

            // The header must be the third line, and Array.IndexOf needs an exact, case-sensitive
            // match of each cell.
            var columnNames = lines[2].Split(';');

            #region Get indexes for columns

            var accountColumnName = "Konto";
            var invoiceNumberColumnName = "Rechnungs-Nr.";
            var dateColumnName = "Datum";
            var maturityDateColumnName = "Fälligkeit";
            var amountDebitColumnName = "Betrag Soll";
            var amountCreditColumnName = "Betrag Haben";
            var amountDbColumnName = "Saldo";
            var contraAccountColumnName = "Gegenkonto";
            var bookingTextColumnName = "Buchungstext";

            _accountIndex = Array.IndexOf(columnNames, accountColumnName);
            _invoiceNumberIndex = Array.IndexOf(columnNames, invoiceNumberColumnName);
            _dateIndex = Array.IndexOf(columnNames, dateColumnName);
            _maturityDateIndex = Array.IndexOf(columnNames, maturityDateColumnName);
            _amountDebitIndex = Array.IndexOf(columnNames, amountDebitColumnName);
            _amountCreditIndex = Array.IndexOf(columnNames, amountCreditColumnName);
            _amountDbIndex = Array.IndexOf(columnNames, amountDbColumnName);
            _contraAccountIndex = Array.IndexOf(columnNames, contraAccountColumnName);
            _bookingTextIndex = Array.IndexOf(columnNames, bookingTextColumnName);

            // The leading AppendLine makes the text whitespace-only until a name is added, so the
            // IsNullOrWhiteSpace check below fails only when a column is missing; with "Saldo"
            // missing, the message ends in a newline, "Saldo" and a newline.
            var missingIndexes = new StringBuilder();
            missingIndexes.AppendLine();

            if (_accountIndex == -1)
            {
                missingIndexes.AppendLine(accountColumnName);
            }
            if (_invoiceNumberIndex == -1)
            {
                missingIndexes.AppendLine(invoiceNumberColumnName);
            }
            if (_dateIndex == -1)
            {
                missingIndexes.AppendLine(dateColumnName);
            }
            if (_maturityDateIndex == -1)
            {
                missingIndexes.AppendLine(maturityDateColumnName);
            }
            if (_amountDebitIndex == -1)
            {
                missingIndexes.AppendLine(amountDebitColumnName);
            }
            if (_amountCreditIndex == -1)
            {
                missingIndexes.AppendLine(amountCreditColumnName);
            }
            if (_amountDbIndex == -1)
            {
                missingIndexes.AppendLine(amountDbColumnName);
            }
            if (_contraAccountIndex == -1)
            {
                missingIndexes.AppendLine(contraAccountColumnName);
            }
            if (_bookingTextIndex == -1)
            {
                missingIndexes.AppendLine(bookingTextColumnName);
            }

            if (!string.IsNullOrWhiteSpace(missingIndexes.ToString()))
            {
                return Result<IList<IBookKeepingImportData>>.AsError($"Es wurden nicht alle benötigten Spaltennamen gefunden. Folgende wurden nicht gefunden: {missingIndexes}");
            }

            #endregion

            // The preamble and header lines are passed in too; the header row is dropped because
            // its "Rechnungs-Nr." cell does not parse as an integer.
            foreach (var line in lines)
            {
                var entry = ParseOposLine(line);
                if (entry != null)
                {
                    retVal.Add(entry);
                }
            }

            return Result<IList<IBookKeepingImportData>>.AsSuccess(retVal);
        }

        /// <inheritdoc />
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
        {
            // The import interface is not used, so both overloads give the same result for the
            // same bytes.
            return GetDataPreview(fileData, out file);
        }

        /// <summary>
        /// Numeric cells that fail to parse become 0, and unparseable dates leave the record's
        /// default value.
        /// </summary>
        private IBookKeepingImportData ParseOposLine(string line)
        {
            if (string.IsNullOrWhiteSpace(line))
            {
                return null;
            }

            var cells = line.Split(';');
            var entry = new BookKeepingImportData();

            if (!int.TryParse(cells[_accountIndex], out var account))
            {
                account = 0;
            }
            entry.Account = account;   
            
            if (!int.TryParse(cells[_invoiceNumberIndex], out var invoiceNumber))
            {
                invoiceNumber = 0;
            }
            entry.Billnumber = invoiceNumber; 
            
            // DateTime.TryParse uses the current culture, so the accepted date formats depend on
            // it.
            if (DateTime.TryParse(cells[_dateIndex], out var datumIsDateTime))
            {
                entry.Date = datumIsDateTime;
            }

            if (DateTime.TryParse(cells[_maturityDateIndex], out var maturityDate))
            {
                entry.MaturityDate = maturityDate;
            }

            if (!int.TryParse(cells[_contraAccountIndex], out var contraAccount))
            {
                contraAccount = 0;
            }
            entry.ContraAccount = contraAccount;

            // Amounts are parsed with the current culture; under a German culture "1.234,50" gives
            // 1234.50.
            if (!decimal.TryParse(cells[_amountDebitIndex], out var amountDebit))
            {
                amountDebit = 0;
            }
            entry.AmountDebit = amountDebit;

            if (!decimal.TryParse(cells[_amountCreditIndex], out var amountCredit))
            {
                amountCredit = 0;
            }
            entry.AmountCredit = amountCredit;

            // The balance is parsed as double rather than decimal, matching the type of AmountDB.
            if (!double.TryParse(cells[_amountDbIndex], out var amountDb))
            {
                amountDb = 0;
            }
            entry.AmountDB = amountDb;

            entry.BookKeepingText = cells[_bookingTextIndex];

            // && binds tighter than ||, so a line is dropped when both amounts are zero or when
            // the invoice number is zero. For example, debit 0, credit 120 and invoice 4711 is
            // kept, while debit 50 with invoice "abc" is dropped.
            if (amountDebit == 0 && amountCredit == 0 || invoiceNumber == 0)
            {
                //Send only entries that have values in the credit/ debit fields and a Billnumber, due to no import of the Count of entries (Header field of csv file)

                return null;
            }

            return entry;
        }

        /// <inheritdoc />
        public void Dispose()
        {

        }
    }
