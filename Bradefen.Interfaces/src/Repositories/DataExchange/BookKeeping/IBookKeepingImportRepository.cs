/*
 * Bookkeeping import interface definitions: save an interface together with its columns in one
 * call, load the default or all interfaces, load columns by interface I3D, and get a new column
 * bound to an interface.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Interfaces.Repositories.DataExchange.BookKeeping;

public interface IBookKeepingImportRepository : IBaseRepository
{
    BookKeepingImportInterfaceWithColumns SaveImportInterface(IBookKeepingImportInterface importInterface, IList<IBookKeepingImportInterfaceColumn> columns);
    IBookKeepingImportInterface LoadDefaultImportInterface();
    IList<IBookKeepingImportInterface> LoadImportInterfaces();
    IList<IBookKeepingImportInterfaceColumn> LoadInterfaceColumns(int importInterfaceI3D);
    IBookKeepingImportInterfaceColumn GetNewInterfaceColumn(int importInterfaceI3D);
}
