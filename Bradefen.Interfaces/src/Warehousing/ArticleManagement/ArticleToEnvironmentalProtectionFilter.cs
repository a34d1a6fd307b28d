/*
 * Filter for links between articles and environmental protection entries, selectable by the link
 * I3Ds or by the I3Ds of either side.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleToEnvironmentalProtectionFilter
    {
        [DataMember]
        public IList<int> ArticleToEnvironmentalProtectionI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public IList<int> EnvironmentalProtectionI3Ds { get; set; }
    }
}
