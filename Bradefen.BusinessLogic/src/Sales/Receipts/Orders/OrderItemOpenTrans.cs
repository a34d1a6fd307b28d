/*
 * Carries one order line as plain settable properties, pairing the searched article with OpenTrans
 * gateway types for supplier id, tax details and position remarks, plus prices, quantity and
 * codes; it holds no logic.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Sales.Receipts.Articles;
using Bradefen.Gateway.OpenTrans;

namespace Bradefen.BusinessLogic.Sales.Receipts.Orders;

public class OrderItemOpenTrans
{
    public SearchedArticle Article { get; set; }
    public SUPPLIER_PID SupplierPid { get; set; }
    public decimal SellPrice { get; set; }
    public decimal? BasePrice { get; set; }
    public decimal Quantity { get; set; }
    public string EanCode { get; set; }
    public string ManufacturerCode { get; set; }
    public TAX_DETAILS_FIX[] TaxDetails { get; set; }
    public List<string> Texts { get; set; }
    public REMARKS1[] PositionFreeText { get; set; }
}
