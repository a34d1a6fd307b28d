/*
 * Serializable wrapper for a single file name, plus the members inherited from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportFileNameInCompressionDTO : BaseDTO
    {
        [DataMember]
        public string FileName { get; set; }
    }
}
