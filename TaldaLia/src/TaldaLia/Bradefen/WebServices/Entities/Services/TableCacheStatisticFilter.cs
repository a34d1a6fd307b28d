/*
 * Filters table cache statistics by a list of I3Ds and an optional table; both can be left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Services
{
    [DataContract()]
    public class TableCacheStatisticFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public CacheAvailableTables? Table { get; set; }
    }
}
