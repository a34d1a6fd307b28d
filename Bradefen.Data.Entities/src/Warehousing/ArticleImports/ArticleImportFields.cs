/*
 * Maps one source column, by name and number within a numbered file, to the import given by
 * ArticleImportI3D.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImportFields : BaseEntity
    {
        public virtual int ArticleImportI3D { get; set; }

        public virtual int FileNumber { get; set; }

        public virtual string ColumnName { get; set; }

        public virtual int ColumnNumber { get; set; }
    }
}
