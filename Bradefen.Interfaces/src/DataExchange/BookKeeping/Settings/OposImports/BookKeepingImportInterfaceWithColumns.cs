/*
 * Pairs an import interface with its columns; the primary-constructor parameters set both
 * properties, while a default instance leaves both null.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

public struct BookKeepingImportInterfaceWithColumns(IBookKeepingImportInterface importImportInterface, IList<IBookKeepingImportInterfaceColumn> columns)
{
    public IBookKeepingImportInterface ImportInterface { get; set; } = importImportInterface;

    public IList<IBookKeepingImportInterfaceColumn> Columns { get; set; } = columns;
}
