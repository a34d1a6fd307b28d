/*
 * Data-contract filter for custom statistics by an id list, an optional employee and an optional
 * statistic type, plus a plain OnlyOwn flag that defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class CustomStatisticFilter
    {
        [DataMember]
        public IList<int> CustomStatisticI3Ds { get; set; }
        [DataMember]
        public int? EmployeeI3D { get; set; }
        [DataMember]
        public StatisticTypes? StatisticType { get; set; }
        [DataMember]
        public bool OnlyOwn { get; set; }
    }
}
