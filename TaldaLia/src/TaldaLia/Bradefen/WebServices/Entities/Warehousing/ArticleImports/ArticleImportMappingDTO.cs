/*
 * Serializable pairing of an article import property with a value expression string.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportMappingDTO : BaseDTO
    {
        [DataMember]
        public ArticleImportProperty Property { get; set; }

        [DataMember]
        public String ValueExpression { get; set; }
    }
}
