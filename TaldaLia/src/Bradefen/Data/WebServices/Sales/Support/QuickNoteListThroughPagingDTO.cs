/*
 * Wraps one page of quick notes together with the total count, the current page number and the
 * page count.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.Support
{
    public class QuickNoteListThroughPagingDTO
    {
        public int Count { get; set; }

        public int CurrentPage { get; set; }

        public int PageCount { get; set; }

        public IList<QuickNoteDTO> Result { get; set; }
    }
}
