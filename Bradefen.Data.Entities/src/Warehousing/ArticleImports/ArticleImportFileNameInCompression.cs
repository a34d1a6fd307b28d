/*
 * Holds only the name of a file inside a compressed source.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImportFileNameInCompression : BaseEntity
    {
        public virtual string FileName { get; set; }
    }
}
