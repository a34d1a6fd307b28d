/*
 * Customer receipt item adding an article position kind, nullable base and original purchase
 * prices, a reason text for a custom purchase price, and a cost center string.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface ICustomerReceiptItemBase : IReceiptItemBase
    {
        ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        decimal? PurchaseBasePrice { get; set; }
        decimal? OriginalPurchasePrice { get; set; }
        string ReasonForCustomPurchasePrice { get; set; }
        string CustomerCostCenter { get; set; }
    }
}
