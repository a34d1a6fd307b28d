using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Defines the request to save a single article import with custom arguments
    /// </summary>
    [DataContract]
    public class SaveArticleImportRequest
    {    
        /// <summary>
        /// Gets/Sets the singular article import dto
        /// </summary>
        [DataMember]
        public ArticleImportDTO ArticleImport { get; set; }
    }
}
