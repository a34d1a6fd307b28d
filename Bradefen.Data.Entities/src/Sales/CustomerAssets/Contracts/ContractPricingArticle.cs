/*
 * Holds per-article pricing for a contract: material group links, several optional price figures,
 * VAT data, and an optional change rule given by ChangeType, ChangeValue and ChangingWay.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

/// <summary>
/// Unlike its sibling entities, this class's properties are not virtual, so subclasses cannot
/// override them.
/// </summary>
public class ContractPricingArticle : BaseEntity
{
    public int ContractI3D { get; set; }
    public int ArticleI3D { get; set; }
    public string Code { get; set; }
    public int? MaterialGroupI3D { get; set; }
    public int? SubMaterialGroupI3D { get; set; }
    public decimal? SalesPriceCalculation { get; set; }
    public decimal? SummeKalk { get; set; }
    public decimal? VKDruck { get; set; }
    public decimal? SummeDruck { get; set; }
    public decimal? PurchasePrice { get; set; }
    public int Beschaffenheit { get; set; }
    public double Piece { get; set; }
    public int Kind { get; set; }
    public int Visible { get; set; }
    public decimal? VATRate { get; set; }
    public int? VATI3D { get; set; }
    public int State { get; set; }
    public string Text { get; set; }
    public int? ChangeType { get; set; }
    public decimal? ChangeValue { get; set; }
    public int? ChangingWay { get; set; }
}
