/*
 * Import separators 1 to 6; FieldLength names no character, unlike the other five.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public enum OposImportColumnSeparator
    {
        Semicolon = 1,
        Comma = 2,
        Tabulator = 3,
        FieldLength = 4,
        Pipe = 5,
        Apostrophe = 6
    }
}
