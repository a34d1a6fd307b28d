using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.DataExchange.BookKeeping.Import;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Gateway.DataExchange.BookKeeping
{
    /// <summary>
    /// A bookkeeping import (one per product, see BookKeepingDataImport): reads an export file of the
    /// bookkeeping product into preview rows, by its own layout or by a user-defined column layout.
    /// </summary>
    public interface IBookKeepingImportDataToBradefen : IDisposable
    {
        Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, out string file);

        Result<IList<IBookKeepingImportData>> GetDataPreview(byte[] fileData, BookKeepingImportInterfaceWithColumns importInterface, out string file);
    }
}
