/*
 * History entry levels; Undefined is the zero default, then Important, General and Trace.
 */
namespace Bradefen.Interfaces.Sales.Helpdesks
{
    public enum HelpdeskHistoryLevel
    {
        Undefined,
        Important,
        General,
        Trace
    }
}
