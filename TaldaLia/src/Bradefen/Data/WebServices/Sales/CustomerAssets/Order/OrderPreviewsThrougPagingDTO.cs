/*
 * One page of order previews in Result, with Count, CurrentPage and PageCount describing the
 * paging.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order
{
    public class OrderPreviewsThrougPagingDTO
    {
        public int Count { get; set; }
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public IList<OrderPreviewDTO> Result { get; set; }
    }
}
