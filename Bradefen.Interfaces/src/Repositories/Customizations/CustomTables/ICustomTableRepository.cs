/*
 * Inserts a custom table's data and reports the outcome as a Result.
 */
using Bradefen.Interfaces.BL;

namespace Bradefen.Interfaces.Repositories.Customizations.CustomTables;

public interface ICustomTableRepository : IBaseRepository
{
    Result InsertCustomTableData(Interfaces.Customizations.CustomTables.ICustomTable customTable);
}
