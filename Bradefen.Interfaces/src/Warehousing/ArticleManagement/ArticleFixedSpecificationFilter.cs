/*
 * Filter for fixed article specifications by an I3D list, a nullable State flag that may be true,
 * false or null, and a list of specification types.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleFixedSpecificationFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }
        [DataMember]
        public bool? State { get; set; }
        [DataMember]
        public List<ArticleSpecificationType> SpecificationTypes { get; set; }
    }
}
