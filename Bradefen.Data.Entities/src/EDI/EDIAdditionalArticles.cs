using Bradefen.Interfaces.EDI;

namespace Bradefen.Data.Entities.EDI
{
    /// <summary>
    /// Maps a supplier's article code onto an Bradefen article of a given kind.
    /// </summary>
    public class EDIAdditionalArticles : BaseEntity
    {
        public virtual int SupplierI3D { get; set; }
        public virtual string SupplierArticleCode { get; set; }
        public virtual string SupplierArticleDescription { get; set; }
        public virtual int BradefenArticleI3D { get; set; }
        public virtual EDIBradefenArticleKind BradefenArticleKind { get; set; }
    }
}
