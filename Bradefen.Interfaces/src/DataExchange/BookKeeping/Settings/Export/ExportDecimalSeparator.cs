/*
 * Starts at 1, so an unset value, 0, is neither Comma nor Dot.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export
{
    public enum ExportDecimalSeparator
    {
        Comma = 1,
        Dot = 2
    }
}
