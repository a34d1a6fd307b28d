/*
 * Request body wrapping one article import log filter as its only data member.
 */
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class LoadArticleImportLogRequest
    {
        [DataMember]
        public ArticleImportLogFilter Filter { get; set; }
    }
}
