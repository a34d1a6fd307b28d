/*
 * Same members as the HTTP source; only the type itself differs.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    [DataContract]
    public class ArticleImportHttpsSourceDTO : ArticleImportHttpSourceDTO { }
}
