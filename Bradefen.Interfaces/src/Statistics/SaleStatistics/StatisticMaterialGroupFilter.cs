/*
 * One material group criterion: a required main group I3D and an optional subgroup I3D that is
 * null when unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class StatisticMaterialGroupFilter
    {
        [DataMember]
        public int MaterialGroupI3D { get; set; }
        [DataMember]
        public int? SubMaterialGroupI3D { get; set; }
    }
}
