/*
 * Filter for variable article specifications by their own I3Ds or by article I3Ds, plus a nullable
 * State flag that may be true, false or null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleVariableSpecificationFilter
    {
        [DataMember]
        public IList<int> ArticleVariableSpecificationI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public bool? State { get; set; }
    }
}
