using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Defines the request to save many article imports with custom arguments
    /// </summary>
    [DataContract]
    public class SaveArticleImportsRequest
    {    
        /// <summary>
        /// Gets/Sets a list of article imports to save
        /// </summary>
        [DataMember]
        public List<ArticleImportDTO> ArticleImports { get; set; }
    }
}
