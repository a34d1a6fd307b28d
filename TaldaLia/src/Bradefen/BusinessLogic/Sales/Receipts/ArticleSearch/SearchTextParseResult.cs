/*
 * Holds what was read from a free-text article search: the raw SearchText, the remaining Text, and
 * criteria given by name as string arrays (material groups, distributors, warehouses, barcodes),
 * beside price ranges, amount and flags; InStock here is a plain bool.
 */
namespace Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch
{
	public class SearchTextParseResult
	{
		public string SearchText { get; set; }

		public string Text { get; set; }

		public string[] MaterialGroup { get; set; }

		public decimal? PurchasePriceStart { get; set; }

		public decimal? PurchasePriceEnd { get; set; }

		public decimal? SellPriceStart { get; set; }

		public decimal? SellPriceEnd { get; set; }

		public string[] Distributors { get; set; }

		public string[] Warehouse { get; set; }

		public decimal? Amount { get; set; }

		public bool? IsEndOfLife { get; set; }

		public int? MaxResults { get; set; }

		public bool InStock { get; set; }

		public bool? IsPartList { get; set; }

		public string[] Barcodes { get; set; }
	}
}
