/*
 * Returns one page of employee previews together with the total Count, the current page number and
 * the number of pages.
 */
namespace TaldaLia.Bradefen.Data.WebServices.Administration.Employees
{
    using System.Collections.Generic;
    using global::Bradefen.Data.WebServices.Administration.Employees;

    public class EmployeePreviewListThroughPagingDTO
    {
        public int Count { get; set; }

        public int CurrentPage { get; set; }

        public int PageCount { get; set; }

        public IList<EmployeePreviewDTO> Result { get; set; }
    }
}
