/*
 * Serializable filter for fixed specification values, selectable by their own I3Ds, by article
 * I3Ds or by specification I3Ds, plus a nullable State flag that may be true, false or null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleFixedSpecificationValueFilter
    {
        [DataMember]
        public IList<int> ArticleFixedSpecificationValueI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public IList<int> ArticleFixedSpecificationI3Ds { get; set; }
        [DataMember]
        public bool? State { get; set; }
    }
}
