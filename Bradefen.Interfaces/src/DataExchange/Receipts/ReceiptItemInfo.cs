/*
 * One receipt line holding a kind, a text, codes and amounts. Quantity, prices and tax are
 * decimals, and the TaxRate and IsReverseCharge pair matches the pair kept on each
 * ReceiptPaymentPartInfo.
 */
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Interfaces.DataExchange.Receipts;

public class ReceiptItemInfo
{
    public ReceiptItemKind ItemKind { get; set; }

    public string Text { get; set; }

    public string ArticleCode { get; set; }

    public string EanCode { get; set; }

    public string ManufacturerCode { get; set; }

    public decimal Quantity { get; set; }

    public decimal NetPriceFC { get; set; }

    public decimal NetPriceTotalFC { get; set; }

    public decimal TaxPriceTotalFC { get; set; }

    public decimal TaxRate { get; set; }

    public bool IsReverseCharge { get; set; }

    public string OrderID { get; set; }
}
