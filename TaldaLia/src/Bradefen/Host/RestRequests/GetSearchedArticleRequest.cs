using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// The DataMember attributes decide what crosses the wire.
    /// </summary>
    [DataContract]
    public class GetSearchedArticleRequest
    {
        /// <summary>
        /// if true external article otherwise article
        /// </summary>
        [DataMember]
        public bool IsExternalArticle { get; set; }

        /// <summary>
        /// the i3d of the article
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// if true so the article prices are calculated!
        /// </summary>
        [DataMember]
        public bool CalculatePrices { get; set; }
    }
}
