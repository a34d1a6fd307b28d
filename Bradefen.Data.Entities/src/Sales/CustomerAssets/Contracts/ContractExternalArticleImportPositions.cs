/*
 * One external article row, linked to its head by ContractExternalArticleHeadI3D, with nullable
 * prices, quantity and InvoicePositionI3D, and its own Imported flag.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractExternalArticleImportPositions : BaseEntity
{
    public int ContractExternalArticleHeadI3D { get; set; }
    public string ArticleCode { get; set; }
    public decimal? PurchasePrice { get; set; }
    public decimal? PriceOfSale { get; set; }
    public decimal? Quantity { get; set; }
    public string Description { get; set; }
    public bool Imported { get; set; }
    public int? InvoicePositionI3D { get; set; }
}
