/*
 * A plain, non-entity holder of intake and needed quantity for one ArticleI3D.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.SupplierOrders;

public class ArticlePurchaseInfo
{
    public int ArticleI3D { get; set; }
    public decimal Intake { get; set; }
    public decimal QuantityNeeded { get; set; }
}
