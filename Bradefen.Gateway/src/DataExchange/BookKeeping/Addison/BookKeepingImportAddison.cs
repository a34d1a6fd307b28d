/*
 * Reads a semicolon-separated export file encoded as Windows-1252 and turns each data row into an
 * IBookKeepingImportData for preview. GetDataPreview decodes the bytes, splits them into lines,
 * skips the first line and passes each remaining line to ParseAddisonLine. ParseAddisonLine walks
 * the columns by position through a local switch. Blank lines are dropped, while any malformed
 * column throws and ends the whole preview instead of producing a failed Result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Addison;

public class BookKeepingImportAddison : IBookKeepingImportDataToBradefen
{
    public void Dispose()
    {
        //no impl.
    }

    public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
    {
        IList<IBookKeepingImportData> bookKeepings = new List<IBookKeepingImportData>();
        // The decoded text is also handed back through the out parameter, so callers get the file
        // contents exactly as read.
        file = Encoding.GetEncoding(1252).GetString(fileData);
        // Each newline character acts as a separator on its own, so a CRLF ending produces an
        // empty entry between lines; the whitespace check in ParseAddisonLine drops those entries.
        string[] lines = file.Split(Environment.NewLine.ToCharArray());
        // Starting at 1 skips the first line, which is treated as a header row.
        for (int i = 1; i < lines.Length; i++)
        {
            IBookKeepingImportData importData = ParseAddisonLine(lines[i]);
            if (importData == null)
            {
                continue;
            }
            bookKeepings.Add(importData);
        }
        return Result<IList<IBookKeepingImportData>>.AsSuccess(bookKeepings);
    }

    /// <summary>
    /// The column layout argument is ignored, so the fixed positional layout is always used.
    /// </summary>
    public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
    {
        return GetDataPreview(fileData, out file);
    }

    private IBookKeepingImportData ParseAddisonLine(string line)
    {
        if (string.IsNullOrWhiteSpace(line))
        {
            return null;
        }
        IBookKeepingImportData importData = new BookKeepingImportData();

        // Maps a zero-based column index to a property. Columns missing from the switch, such as 5
        // or 7 to 15, are ignored, and a line with fewer columns leaves later properties at their
        // defaults.
        void FillImportData(int en, string value)
        {
            switch (en)
            {
                case 0:
                    // Only record type B is accepted. The exception is not caught here, so one row
                    // of another type aborts the whole preview.
                    if (!string.Equals(value, "B", StringComparison.InvariantCultureIgnoreCase))
                    {
                        throw new NotImplementedException("Es werden aktuell nur Buchungen (Satzart B) unterstützt");
                    }
                    break;
                case 1:
                    if (!int.TryParse(value, out int mandant))
                    {
                        throw new ArgumentException("Mandantnummer ist nicht numerisch");
                    }
                    importData.Account = mandant;
                    break;
                case 2:
                    // Month plus four-digit year become midnight on the first day of that month;
                    // any other shape throws FormatException.
                    importData.Date = DateTime.ParseExact(value, "MMyyyy", CultureInfo.InvariantCulture);
                    break;
                case 3:
                    // Column 3 is handled after column 1 and replaces the client number in Account.
                    if (!int.TryParse(value, out int konto))
                    {
                        throw new ArgumentException("Kontonummer ist nicht numerisch");
                    }
                    importData.Account = konto;
                    break;
                case 4:
                    if (!int.TryParse(value, out int gegenkonto))
                    {
                        throw new ArgumentException("Gegennummer ist nicht numerisch");
                    }
                    importData.ContraAccount = gegenkonto;
                    break;
                case 6:
                    if (!int.TryParse(value, out int beleg))
                    {
                        throw new ArgumentException("Belegnummer ist nicht numerisch");
                    }
                    importData.Billnumber = beleg;
                    break;
                case 16:
                    importData.BookKeepingText = value.ToString();
                    break;
                case 21: //Soll Betrag
                    // decimal.TryParse uses the current culture, so the thread culture decides
                    // whether a comma or a dot is the decimal separator.
                    if (!decimal.TryParse(value, out decimal sollBetrag))
                    {
                        throw new ArgumentException("Soll betrag ist nicht numerisch");
                    }
                    importData.AmountDebit = sollBetrag;
                    break;
                case 22://Haben Betrag
                    if (!decimal.TryParse(value, out decimal habenBetrag))
                    {
                        throw new ArgumentException("Haben Betrag ist nicht numerisch");
                    }
                    importData.AmountCredit = habenBetrag;
                    break;
            }
        }
        // Quoting is not handled, so a semicolon inside the booking text shifts every later
        // column.
        string[] data = line.Split(";");
        for (int i = 0; i < data.Length; i++)
        {
            FillImportData(i, data[i]);
        }
        return importData;
    }
}
