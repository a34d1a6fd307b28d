/*
 * Filter for links between articles and work safety entries, selectable by the link I3Ds or by the
 * I3Ds of either side.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleToWorkSafetyFilter
    {
        [DataMember]
        public IList<int> ArticleToWorkSafetyI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public IList<int> WorkSafetyI3Ds { get; set; }
    }
}
