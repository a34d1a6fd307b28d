/*
 * Every criterion is nullable: employee, date range bounds, object integer and object kind integer
 * may each be left unset.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetSchedulesRequest
    {
        public int? EmployeeI3D { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public int? ObjectI3D { get; set; }

        public int? ObjectArt { get; set; }
    }
}
