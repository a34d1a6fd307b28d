/*
 * Returns one page of customer previews together with a second list, OverviewResult, and the page
 * counters. The class has no [DataContract] attribute, and its two lists are separate properties
 * with no link enforced between them.
 */
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    public class CustomerPreviewDTOPagingDTO
    {
        public int Count { get; set; }
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public IList<CustomerPreviewDTO> Result { get; set; }
        public IList<CustomerSearchOverviewDTO> OverviewResult { get; set; }
    }
}
