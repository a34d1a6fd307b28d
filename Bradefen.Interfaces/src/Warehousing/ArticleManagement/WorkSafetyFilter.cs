/*
 * Filter for work safety entries by their own I3Ds, by article I3Ds or by a Designation text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class WorkSafetyFilter
    {
        [DataMember]
        public IList<int> WorkSafetyI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public string Designation { get; set; }
    }
}
