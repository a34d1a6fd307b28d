/*
 * One page of InvoiceArticleStatisticDTO rows in Result, together with the Count, CurrentPage and
 * PageCount paging figures.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Statistics.Sales.Receipts
{
    public class InvoiceArticleStatisticThroughPagingDTO
    {
        public int Count { get; set; }
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public IList<InvoiceArticleStatisticDTO> Result { get; set; }
    }
}
