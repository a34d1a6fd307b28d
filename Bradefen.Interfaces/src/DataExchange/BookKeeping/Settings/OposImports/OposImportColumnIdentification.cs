/*
 * ColumnName is 1 and ColumnOrder, implicitly, 2; no member is 0.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public enum OposImportColumnIdentification
    {
        ColumnName = 1,
        ColumnOrder
    }
}
