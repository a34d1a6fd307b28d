/*
 * One position of a special article head, with an optional article link and nullable quantity,
 * price, purchase price and duration. Head references the owning head object.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class SpecialArticleToContractPos : BaseEntity
{
    public virtual SpecialArticleToContractHead Head { get; set; }
    public virtual int? ArticleI3D { get; set; }
    public virtual string ArticleDescription { get; set; }
    public virtual decimal? Quantity { get; set; }
    public virtual decimal? Price { get; set; }
    public virtual decimal? PurchasePrice { get; set; }
    public virtual decimal? Duration { get; set; }
}
