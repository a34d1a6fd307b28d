/*
 * Extends BasePagingRequest with an employee key and a date that is not nullable.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class TaskManagementByMemberI3DPagingRequest : BasePagingRequest
    {
        public int EmployeeI3D { get; set; }
        public DateTime OnDate { get; set; }
    }
}
