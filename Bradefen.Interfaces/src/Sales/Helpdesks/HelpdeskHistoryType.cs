/*
 * Kinds of helpdesk history events; Other is zero, so default(HelpdeskHistoryType) is Other, and
 * RmmRequest is last.
 */
namespace Bradefen.Interfaces.Sales.Helpdesks
{
    public enum HelpdeskHistoryType
    {
        Other,
        Create,
        Close,
        Forward,
        Assume,
        EmailSent,
        ReportSent,
        NewAction,
        NewTime,
        AddedFile,
        AddedSolution,
        TimeRecording,
        RmmRequest
    }
}
