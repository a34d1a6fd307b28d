/*
 * One import column, linked by BookKeepingImportInterfaceI3D, given by index, file column name or
 * length, and mapped to a Bradefen column kind.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public interface IBookKeepingImportInterfaceColumn : IBaseEntity
    {
        int BookKeepingImportInterfaceI3D { get; set; }

        int ColumnIndex { get; set; }

        string FileColumnName { get; set; }
        int FileColumnLength { get; set; }

        OposImportBradefenColumnKind BradefenColumn { get; set; }
    }
}
