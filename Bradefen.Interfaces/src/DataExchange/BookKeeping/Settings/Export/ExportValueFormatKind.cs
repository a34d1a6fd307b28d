/*
 * Value format choices for export; None, 0, is what an unset field holds.
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export
{
    public enum ExportValueFormatKind
    {
        None = 0,
        AsAssignment = 1,
        BeforeAssignmentIfContentIsAvailable = 2,
        AfterAssignmentIfContentIsAvailable = 3
    }
}
