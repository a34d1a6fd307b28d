/*
 * Builds a part list under the article ParentArticleI3D from the articles listed in ArticleI3Ds.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreatePartListArticleFromArticleI3DsRequest
    {
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }

        [DataMember]
        public int ParentArticleI3D { get; set; }
    }
}
