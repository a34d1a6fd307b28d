/*
 * Turns a bookkeeping import file into a list of import records, driven by a configured interface
 * definition that gives the file format, column separator, column identification, decimal symbol,
 * date format and column mapping. The public preview method decodes the bytes and builds a
 * DataTable whose first column holds the row number and whose other columns hold the raw string
 * fields. It then converts each table row into a record. Header and data rows go through the same
 * separator switch, so both split the same way. Rows with missing or unreadable values become
 * warnings and are dropped, while structural problems, such as a wrong fixed-width row length or a
 * missing header column, end the whole preview with an error.
 */
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using NLog;

namespace Bradefen.Gateway.DataExchange.BookKeeping.UserDefiniedInterfaces
{
    public class BookKeepingImportUserDefiniedInterface : IBookKeepingImportDataToBradefen, IDisposable
    {
        /// <summary>
        ///     Gets data preview from import content.
        /// </summary>
        /// <param name="fileData">File data to parse and preview.</param>
        /// <param name="file">Out the file as string.</param>
        /// <returns>Return result with book keeping import data.</returns>
        public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
        {
            // Only the overload that takes the interface definition works here, because the column
            // mapping and separator come from that definition.
            throw new NotSupportedException();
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
            // Assigned up front so the out parameter has a value on the error returns that come
            // before the file is decoded.
            file = null;
            var warningBuilder = new StringBuilder();
            var resultList = new List<IBookKeepingImportData>();
            DataTable dataTable = null;
            try
            {
                var fileFormat = importInterface.ImportInterface.FileFormat;
                // Only CSV and plain text are handled. Any other format throws, and the finally
                // block still runs, with a null table.
                if (fileFormat == OposImportFileFormat.Csv || fileFormat == OposImportFileFormat.Text)
                {
                    // Besides the table, this also hands back the decoded file text through the
                    // out parameter.
                    var parseResult = ParseTextFile(fileData, importInterface, out file);
                    if (parseResult.Status == ResultStatus.Error)
                    {
                        return Result<IList<IBookKeepingImportData>>.AsError(parseResult.Message);
                    }

                    dataTable = parseResult.Data;
                }
                else
                {
                    throw new NotSupportedException("Selected file Format not supported");
                }

                // A warning drops that row and keeps going, so one bad row doesn't stop the rest,
                // while an error result discards every record collected so far.
                for (var index = 0; index < dataTable.Rows.Count; index++)
                {
                    var importResult = ConvertRowIntoImportData(dataTable.Rows[index], importInterface);
                    if (importResult.Status == ResultStatus.Error)
                    {
                        return Result<IList<IBookKeepingImportData>>.AsError(importResult.Message);
                    }

                    if (importResult.Status == ResultStatus.Warning)
                    {
                        // Each warning goes on its own line, so the final message lists one
                        // skipped row per line.
                        warningBuilder.AppendLine(importResult.Message);
                    }
                    else
                    {
                        resultList.Add(importResult.Data);
                    }
                }
            }
            finally
            {
                // Runs on every exit, including the early error returns inside the loop.
                dataTable?.Dispose();
            }

            // An empty builder means no row was skipped. Then the full list comes back as a plain
            // success; otherwise the kept rows come back together with the joined warning text.
            if (string.IsNullOrWhiteSpace(warningBuilder.ToString()))
            {
                return Result<IList<IBookKeepingImportData>>.AsSuccess(resultList);
            }

            return Result<IList<IBookKeepingImportData>>.AsWarning(resultList, warningBuilder.ToString());
        }

        private Result<DataTable> ParseTextFile(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
        {
            // Decoded with code page 1252, not UTF-8, so every byte maps to exactly one character,
            // and fixed-width lengths count single-byte characters.
            file = Encoding.GetEncoding(1252).GetString(fileData);
            // Splits only on the platform's Environment.NewLine sequence and drops empty lines. As
            // a result, the row numbers in messages count non-empty lines only.
            var splittedFileRows = file.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            var dataTable = new DataTable();
            // The sum covers every configured column, including ones mapped to no target. Only
            // fixed-width layouts use it. For example, columns 3, 8 and 10 wide require every line
            // to be exactly 21 characters.
            var expectedRowLength = importInterface.Columns.Sum(s => s.FileColumnLength);
            for (var index = 0; index < splittedFileRows.Length; index++)
            {
                var fileRowIndex = index + 1;
                if (index == 0)
                {
                    // The first line always builds the table columns. It's skipped as data only
                    // when it was read as a header of column names.
                    var columnsCreated = CreateTableHeader(fileRowIndex, dataTable, splittedFileRows[index], importInterface, expectedRowLength);
                    if (columnsCreated == null || columnsCreated.Status == ResultStatus.Error)
                    {
                        // A null result is treated as an error with an empty message.
                        return Result<DataTable>.AsError(columnsCreated?.Message ?? string.Empty);
                    }

                    if (columnsCreated.Data)
                    {
                        continue;
                    }
                }

                var fileRow = splittedFileRows[index];
                var row = ParseTextFileRow(fileRowIndex, dataTable, fileRow, importInterface, expectedRowLength);
                // Any non-success row result, a warning as well as an error, ends parsing and is
                // passed on as-is.
                if (row.Status != ResultStatus.Success)
                {
                    return Result<DataTable>.FromResult(row);
                }

                if (row.Data != null)
                {
                    dataTable.Rows.Add(row.Data);
                }
            }

            return Result<DataTable>.AsSuccess(dataTable);
        }

        private Result<bool> CreateTableHeader(int fileRowIndex, DataTable table, string fileRow, BookKeepingImportInterfaceWithColumns importInterface, int expectedRowLength)
        {
            if (table == null)
            {
                throw new ArgumentNullException(nameof(table));
            }

            string[] columns;
            switch (importInterface.ImportInterface.ColumnSeparator)
            {
                case OposImportColumnSeparator.Semicolon:
                    columns = ParseRowWithDelimiter(fileRow, ';');
                    break;
                case OposImportColumnSeparator.Comma:
                    columns = ParseRowWithDelimiter(fileRow, ',');
                    break;
                case OposImportColumnSeparator.Tabulator:
                    // Character code 9 is the tab character.
                    columns = ParseRowWithDelimiter(fileRow, Convert.ToChar(9));
                    break;
                case OposImportColumnSeparator.FieldLength:
                    var parseResult = ParseRowWithColumnLength(fileRowIndex, expectedRowLength, fileRow, importInterface.Columns);
                    if (parseResult.Status != ResultStatus.Success)
                    {
                        return Result<bool>.FromResult(parseResult);
                    }

                    columns = parseResult.Data;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Position 0 always holds the row number, so every file field sits one position to the
            // right. Both row filling and value lookup rely on that offset.
            table.Columns.Add("RowIndex", typeof(int));
            if (importInterface.ImportInterface.ColumnIdentification == OposImportColumnIdentification.ColumnName)
            {
                foreach (var column in importInterface.Columns)
                {
                    // An exact, case-sensitive match against the untrimmed header tokens. A single
                    // configured name that is missing rejects the file.
                    if (!columns.Contains(column.FileColumnName))
                    {
                        return Result<bool>.AsError($"Zeile {fileRowIndex}: In der Datei konnte die Spalte {column.FileColumnName} nicht gefunden werden.");
                    }
                }

                foreach (var column in columns)
                {
                    // Header tokens become the table's column names. Because DataTable rejects
                    // duplicate names, a header that repeats a name makes this throw.
                    table.Columns.Add(column, typeof(string));
                }

                return Result<bool>.AsSuccess(true);
            }

            // Without a header, the first line only sets the column count: one string column per
            // field, named Col0, Col1 and so on. Returning false makes the caller parse this same
            // line as data.
            for (var index = 0; index < columns.Length; index++)
            {
                table.Columns.Add($"Col{index}");
            }

            return Result<bool>.AsSuccess(false);
        }

        private Result<DataRow> ParseTextFileRow(int fileRowIndex, DataTable table, string fileRow, BookKeepingImportInterfaceWithColumns importInterface, int expectedRowLength)
        {
            string[] columns;
            switch (importInterface.ImportInterface.ColumnSeparator)
            {
                case OposImportColumnSeparator.Semicolon:
                    columns = ParseRowWithDelimiter(fileRow, ';');
                    break;
                case OposImportColumnSeparator.Comma:
                    columns = ParseRowWithDelimiter(fileRow, ',');
                    break;
                case OposImportColumnSeparator.Tabulator:
                    columns = ParseRowWithDelimiter(fileRow, Convert.ToChar(9));
                    break;
                case OposImportColumnSeparator.FieldLength:
                    var parseResult = ParseRowWithColumnLength(fileRowIndex, expectedRowLength, fileRow, importInterface.Columns);
                    if (parseResult.Status != ResultStatus.Success)
                    {
                        return Result<DataRow>.FromResult(parseResult);
                    }

                    columns = parseResult.Data;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var newRow = table.NewRow();

            newRow[0] = fileRowIndex;
            // Fields fill positions 1 and up. A row with fewer fields than the first line leaves
            // the remaining cells DBNull. A row with more fields has no position left for the
            // extras.
            for (var index = 0; index < columns.Count(); index++)
            {
                newRow[index + 1] = columns[index];
            }

            return Result<DataRow>.AsSuccess(newRow);
        }

        private string[] ParseRowWithDelimiter(string fileRow, char delimiter)
        {
            var stringBuilder = new StringBuilder();
            // Works as a toggle between 0 (outside quotes) and 1 (inside quotes).
            var isInString = 0;

            foreach (var symbol in fileRow)
            {
                // Quote characters are never copied, they only switch the state. For example, with
                // ';' as the delimiter, a;"b;c";d yields a, b;c and d. A doubled quote toggles
                // twice and disappears.
                if (symbol == '\"')
                {
                    if (isInString > 0)
                    {
                        isInString--;
                    }
                    else
                    {
                        isInString++;
                    }
                }
                else
                {
                    if (symbol == delimiter && isInString == 0)
                    {
                        // A delimiter outside quotes becomes a line break, which acts as the field
                        // boundary for the split below. That works because the rows were already
                        // split on line breaks.
                        stringBuilder.AppendLine();
                    }
                    else
                    {
                        stringBuilder.Append(symbol);
                    }
                }
            }

            return stringBuilder.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }

        private Result<string[]> ParseRowWithColumnLength(int fileRowIndex, int expectedRowLength, string fileRow, IList<IBookKeepingImportInterfaceColumn> columns)
        {
            var stringBuilder = new StringBuilder();
            // Fixed-width rows must match the summed width exactly, so a row with trailing spaces
            // trimmed away is rejected.
            if (fileRow.Length != expectedRowLength)
            {
                return Result<string[]>.AsError($"Zeile {fileRowIndex}: Die Zeilenlänge {fileRow.Length} stimmt nicht mit der erwarteten Länge {expectedRowLength} überein.");
            }

            var value = 0;
            // Fields are cut in ColumnIndex order, not list order. With widths 3 and 5, "ABC12345"
            // yields "ABC" and "12345". The trailing line break leaves one extra empty element,
            // and since the header line gets it too, the column counts still match.
            foreach (var column in columns.OrderBy(o => o.ColumnIndex))
            {
                var columnValue = fileRow.Substring(value, column.FileColumnLength);
                stringBuilder.AppendLine(columnValue);
                value += column.FileColumnLength;
            }

            return Result<string[]>.AsSuccess(stringBuilder.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }

        private decimal? ParsePriceColumn(string columnValue, string decimalSeparator, IBookKeepingImportInterfaceColumn column)
        {
            // Callers replace blank amounts with "0" before calling, so this null comes into play
            // only for direct blank input.
            if (string.IsNullOrWhiteSpace(columnValue))
            {
                return null;
            }

            columnValue = columnValue.Trim();
            var isDebitValue = true;
            // A plus sign or S marks a debit and keeps the value positive. A minus sign or H marks
            // a credit and negates it later. Checking S first means a value carrying both S and a
            // minus sign is read as a debit, and its minus sign stays in the text.
            if (columnValue.Contains("+") || columnValue.ToUpper().Contains("S"))
            {
                columnValue = columnValue.Replace("+", "").Replace("S", "").Replace("s", "");
            }
            else if (columnValue.Contains("-") || columnValue.ToUpper().Contains("H"))
            {
                isDebitValue = false;
                columnValue = columnValue.Replace("-", "").Replace("H", "").Replace("h", "");
            }

            decimal value;
            // A separator of the form "<k>n" means an implied decimal point k digits from the
            // right. For example, "2n" turns "12345" into 123.45. A value with k digits or fewer
            // is padded with leading zeros first.
            if (decimalSeparator.Contains("n"))
            {
                // Takes the digits before 'n' as the number of implied decimals. For example, "2n"
                // gives 2. A bare "n" gives an empty prefix, which fails to parse, so the value is
                // null.
                var indexToDecimal = decimalSeparator.Substring(0, decimalSeparator.IndexOf('n'));
                if (!int.TryParse(indexToDecimal, out var startDecimal) || startDecimal < 0)
                {
                    return null;
                }

                columnValue = columnValue.PadLeft(startDecimal + 1, '0');
                var replacedSeparatorValue = $"{columnValue.Substring(0, columnValue.Length - startDecimal)}{CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator}{columnValue.Substring(columnValue.Length - startDecimal, startDecimal)}";
                columnValue = replacedSeparatorValue;
            }
            else
            {
                // Every one of apostrophe, dot and comma that isn't the decimal symbol is treated
                // as a thousands separator and removed. With the symbol ",", "1.234,56H" becomes
                // "1234,56", is marked as a credit, and ends up as -1234.56.
                if ("'" != decimalSeparator)
                {
                    columnValue = columnValue.Replace("'", "");
                }

                if ("." != decimalSeparator)
                {
                    columnValue = columnValue.Replace(".", "");
                }

                if ("," != decimalSeparator)
                {
                    columnValue = columnValue.Replace(",", "");
                }

                // The symbol is swapped for the current culture's decimal separator because
                // decimal.TryParse below reads with the current culture.
                columnValue = columnValue.Replace(decimalSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }

            if (!decimal.TryParse(columnValue, out value))
            {
                return null;
            }

            if (!isDebitValue)
            {
                value *= -1;
            }

            // A DebitAmount column is negated once more here. Its caller negates it again, so the
            // stored value keeps the sign given by the marker.
            if (column.BradefenColumn == OposImportBradefenColumnKind.DebitAmount)
            {
                value *= -1;
            }

            return value;
        }

        private Result<IBookKeepingImportData> ConvertRowIntoImportData(DataRow row, BookKeepingImportInterfaceWithColumns importInterface)
        {
            // Each configured column fills one field of this record. When several columns map to
            // the same target, the later one in list order wins.
            IBookKeepingImportData data = new BookKeepingImportData();
            foreach (var column in importInterface.Columns)
            {
                if (column.BradefenColumn == OposImportBradefenColumnKind.None)
                {
                    continue;
                }

                // The row number comes from position 0, which every row carries, so warnings can
                // name the file line.
                var rowNumber = (int)row["RowIndex"];
                string columnValue;
                if (importInterface.ImportInterface.ColumnIdentification == OposImportColumnIdentification.ColumnName)
                {
                    columnValue = row[column.FileColumnName] == DBNull.Value ? string.Empty : (string)row[column.FileColumnName];
                }
                else
                {
                    // Position lookups add one because position 0 holds the row number.
                    columnValue = row[column.ColumnIndex + 1] == DBNull.Value ? string.Empty : (string)row[column.ColumnIndex + 1];
                }

                // Blank amounts count as zero, a blank date or receipt number skips the whole row
                // with a warning, and a blank in any other column just leaves that field unset.
                if (string.IsNullOrWhiteSpace(columnValue))
                {
                    if (column.BradefenColumn == OposImportBradefenColumnKind.Amount || column.BradefenColumn == OposImportBradefenColumnKind.DebitAmount || column.BradefenColumn == OposImportBradefenColumnKind.CreditAmount)
                    {
                        columnValue = "0";
                    }
                    else if (column.BradefenColumn == OposImportBradefenColumnKind.Date || column.BradefenColumn == OposImportBradefenColumnKind.ReceiptNumber)
                    {
                        return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Wird ignoriert. Kein Wert für Pflichtfeld {column.FileColumnName} vorhanden.");
                    }
                    else
                    {
                        continue;
                    }
                }

                switch (column.BradefenColumn)
                {
                    case OposImportBradefenColumnKind.ReceiptNumber:

                        // The receipt number is trimmed before parsing, which lets padded
                        // fixed-width fields parse.
                        if (!int.TryParse(columnValue.Trim(), out var billNumber))
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Belegnummer {columnValue.Trim()} konnte nicht in eine Zahl gewandelt werden");
                        }

                        data.Billnumber = billNumber;

                        break;
                    case OposImportBradefenColumnKind.CreditAmount:

                        var givenHaben = ParsePriceColumn(columnValue, importInterface.ImportInterface.DecimalSymbol, column);
                        if (givenHaben != null)
                        {
                            // A CreditAmount column's value is stored in AmountDebit as returned,
                            // with the sign from its marker: "100H" gives -100.
                            data.AmountDebit = givenHaben.Value;
                        }
                        else
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Betrag {columnValue.Trim()} von Feld {column.FileColumnName} konnte nicht gewandelt werden.");
                        }

                        break;
                    case OposImportBradefenColumnKind.DebitAmount:

                        var givenSoll = ParsePriceColumn(columnValue, importInterface.ImportInterface.DecimalSymbol, column);
                        if (givenSoll != null)
                        {
                            // The second negation cancels the one applied in ParsePriceColumn.
                            // "100" becomes -100 there and is stored here as 100.
                            data.AmountCredit = givenSoll.Value * -1;
                        }
                        else
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Betrag {columnValue.Trim()} von Feld {column.FileColumnName} konnte nicht gewandelt werden.");
                        }

                        break;
                    case OposImportBradefenColumnKind.Amount:

                        var givenValue = ParsePriceColumn(columnValue, importInterface.ImportInterface.DecimalSymbol, column);
                        if (givenValue != null)
                        {
                            // Positive values go to AmountDebit, and zero or negative values go to
                            // AmountCredit as their magnitude. "50H" parses to -50 and is stored
                            // as AmountCredit 50, and a blank amount stores AmountCredit 0.
                            if (givenValue.Value > 0)
                            {
                                data.AmountDebit = givenValue.Value;
                            }
                            else
                            {
                                data.AmountCredit = Math.Abs(givenValue.Value);
                            }
                        }
                        else
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Betrag {columnValue.Trim()} von Feld {column.FileColumnName} konnte nicht gewandelt werden.");
                        }

                        break;
                    case OposImportBradefenColumnKind.Account:

                        // Unlike the receipt number, the account value isn't trimmed, so
                        // surrounding spaces make the parse fail and skip the row.
                        if (!int.TryParse(columnValue, out var account))
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Kundenkonto {columnValue} konnte nicht in eine Zahl gewandelt werden");
                        }

                        data.Account = account;

                        break;
                    case OposImportBradefenColumnKind.BookingText:

                        data.BookKeepingText = columnValue;

                        break;
                    case OposImportBradefenColumnKind.ContraAccount:

                        if (!int.TryParse(columnValue, out var contraAccount))
                        {
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Gegenkonto {columnValue} konnte nicht in eine Zahl gewandelt werden");
                        }

                        data.ContraAccount = contraAccount;

                        break;
                    case OposImportBradefenColumnKind.Date:

                        try
                        {
                            // The date must match the configured format exactly and is read with
                            // the invariant culture. Any mismatch throws and is handled below.
                            data.Date = DateTime.ParseExact(columnValue, importInterface.ImportInterface.DateFormat, CultureInfo.InvariantCulture);
                        }
                        catch (Exception ex)
                        {
                            // The parse failure is logged before it turns into a row warning, so
                            // the exception details are kept outside the preview result.
                            LogManager.GetCurrentClassLogger().Error(ex, ex.Message);
                            return Result<IBookKeepingImportData>.AsWarning(null, $"Zeile {rowNumber}: Datum {columnValue} konnte nicht in ein Datum gewandelt werden");
                        }

                        break;
                    default:
                        // A target kind this switch doesn't know throws instead of being silently
                        // ignored.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Success means every mapped column was either filled or allowed to stay empty.
            return Result<IBookKeepingImportData>.AsSuccess(data);
        }

        /// <summary>
        ///     Will be used for all managed objects.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
