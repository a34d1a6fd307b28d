/*
 * Names one source file of an import, with its Position in the file list and whether it is
 * compressed.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImportFileName : BaseEntity
    {
        public virtual int ArticleImportI3D { get; set; }

        public virtual string FileName { get; set; }

        public virtual int Position { get; set; }

        public virtual bool IsCompressed { get; set; }
    }
}
