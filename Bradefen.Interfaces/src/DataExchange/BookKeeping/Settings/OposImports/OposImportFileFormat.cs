/*
 * Text is 1 and Csv 2; 0 matches no member.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports
{
    public enum OposImportFileFormat
    {
        Text = 1,
        Csv = 2,
    }
}
