/*
 * Date range DateFrom to DateTo plus a TechnikI3D for time record statistics.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetEmployeeTimeRecordsStatisticRequest
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int TechnikI3D { get; set; }
    }
}
