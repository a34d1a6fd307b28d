/*
 * Search criteria for performance test results: optional employee and app user I3Ds, an OnlyOwn
 * switch, a machine name and an optional MeasuredSince date.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.PerformanceTests
{
    [DataContract]
    public class PerformanceTestResultFilter
    {
        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? AppUserI3D { get; set; }

        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public String MachineName { get; set; }

        [DataMember]
        public DateTime? MeasuredSince { get; set; }
    }
}
