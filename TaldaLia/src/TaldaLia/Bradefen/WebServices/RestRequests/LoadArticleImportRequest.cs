/*
 * Request body wrapping one article import filter as its only data member.
 */
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class LoadArticleImportRequest
    {
        [DataMember]
        public ArticleImportFilter Filter { get; set; }
    }
}
