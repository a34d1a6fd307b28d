/*
 * Request body for copying the article named by ReferenceArticleI3D into DestinationArticle, with
 * the ArticleCopyOptions to apply.
 */
using Bradefen.Data.Entities.Warehousing.ArticleManagement;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CopyArticleRequest
    {
        [DataMember]
        public int ReferenceArticleI3D { get; set; }

        [DataMember]
        public ArticleCopyOptions ArticleCopyOptions { get; set; }

        [DataMember]
        public ArticleDTO DestinationArticle { get; set; }
    }
}
