/*
 * Pairs an article id and article code with a supplier id and a further Code string.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    public class SupplierArticleCode : BaseEntity
    {
        public string ArticleCode { get; set; }
        public int SupplierI3D { get; set; }
        public int ArticleI3D { get; set; }
        public string Code { get; set; }

    }
}
