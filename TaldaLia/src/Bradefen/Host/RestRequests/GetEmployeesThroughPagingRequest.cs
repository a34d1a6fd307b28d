/*
 * An EmployeeFilter, in the lowercase property filter, plus page number and page size for one page
 * of employees.
 */
using Bradefen.BusinessLogic.Administration.Employees;

namespace Bradefen.Host.RestRequests
{
    public class GetEmployeesThroughPagingRequest
    {
        public EmployeeFilter filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
