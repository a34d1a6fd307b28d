/*
 * Export kinds start at 1, so 0 names no kind.
 */
namespace Bradefen.Interfaces.DataExchange.Exports
{
    public enum ExportKind
    {
        BookKeeping = 1,
        Edi = 2
    }
}
