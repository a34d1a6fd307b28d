/*
 * Export column separator; None, 0, is also the unset value.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export
{
    public enum ExportColumnSeparator
    {
        None = 0,
        Semicolon = 1,
        Comma = 2,
        Tabulator = 3
    }
}
