/*
 * Serializable filter for employee statistics with an optional date range, each end nullable, and
 * a list of employee I3D values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class EmployeeStatisticFilter
    {
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }
        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }
    }
}
