/*
 * Holds helpdesk and employee integers plus a time span given by the lowercase dateFrom and dateTo
 * properties.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class InsertHelpdeskIntoScheduleRequest
    {
        public int HelpdeskI3D { get; set; }

        public int EmployeeI3D { get; set; }

        public DateTime dateFrom { get; set; }

        public DateTime dateTo { get; set; }
    }
}
