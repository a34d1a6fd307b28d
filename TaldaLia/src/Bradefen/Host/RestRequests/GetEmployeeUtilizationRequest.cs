/*
 * Employee I3D and a DateFrom to DateTo range, with WithoutItems and OnlyOwn flags that read false
 * if omitted.
 */
using System;

namespace Bradefen.Host.RestRequests
{
    public class GetEmployeeUtilizationRequest
    {
        public int EmployeeI3D { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool WithoutItems { get; set; }

        public bool OnlyOwn { get; set; }
    }
}
