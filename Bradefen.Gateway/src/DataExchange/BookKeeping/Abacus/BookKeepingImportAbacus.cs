using System.Collections.Generic;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Gateway.DataExchange.BookKeeping.UserDefiniedInterfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Gateway.DataExchange.BookKeeping.Abacus;

/// <summary>
/// Reads open items exported from Abacus. The Abacus export has no fixed layout here, so the file is read
/// by the configured column layout of the import interface, as the user-defined import does.
/// </summary>
public class BookKeepingImportAbacus : IBookKeepingImportDataToBradefen
{
    public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file)
    {
        file = null;
        return Result<IList<IBookKeepingImportData>>.AsError("Für den Import aus Abacus muss eine Importschnittstelle mit Spalten angegeben werden.");
    }

    public Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file)
    {
        using var reader = new BookKeepingImportUserDefiniedInterface();
        return reader.GetDataPreview(fileData, importInterface, out file);
    }

    public void Dispose()
    {
    }
}
