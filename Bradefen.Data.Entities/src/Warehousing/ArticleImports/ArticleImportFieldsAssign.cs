namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    /// <summary>
    /// Assigns distributor columns to an Bradefen field of the import.
    /// </summary>
    public class ArticleImportFieldsAssign : BaseEntity
    {
        public virtual int ArticleImportI3D { get; set; }

        public virtual int BradefenFieldID { get; set; }

        public virtual string DistriFields { get; set; }
    }
}
