/*
 * Gives one article's stock figures: codes and descriptions, storage references and double
 * quantities for main stock, demand, minimum holding, delivery, order and repair stock, plus
 * purchase price.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleMainStorageStock : BaseEntity
{
    public virtual string? ArticleCode { get; set; }
    public virtual string? ShortDescription { get; set; }
    public virtual string? Description { get; set; }
    /// <summary>
    /// NeedBarcodes is an int rather than a bool, so it may hold values other than zero and one.
    /// </summary>
    public virtual int NeedBarcodes { get; set; }
    /// <summary>
    /// Both storage references are nullable, so either can read null.
    /// </summary>
    public virtual int? StorageAreaI3D { get; set; }
    public virtual int? StoreLocationI3D { get; set; }
    public virtual double MainStockQuantity { get; set; }
    public virtual double MainStockDemand { get; set; }
    public virtual double MinimumHolding { get; set; }
    public virtual double DeliveryStock { get; set; }
    public virtual double OrderStock { get; set; }
    public virtual double PurchasePrice { get; set; }
    public virtual double StockInRepair { get; set; }
}
