/*
 * Quick note paging request made of a quick note filter plus a page number and a page size.
 */
using Bradefen.BusinessLogic.MyBradefen.QuickNotes;

namespace Bradefen.Host.RestRequests
{
    public class SearchQuickNotesThroughPagingRequest
    {
        public QuickNoteFilter QuickNoteFilter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
