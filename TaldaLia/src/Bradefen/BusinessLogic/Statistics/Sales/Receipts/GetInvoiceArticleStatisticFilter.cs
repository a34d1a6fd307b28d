/*
 * Search text plus optional customer, article, material group and sub material group ids for an
 * invoice article statistic; unset ids stay null.
 */
namespace Bradefen.BusinessLogic.Statistics.Sales.Receipts
{
	public class GetInvoiceArticleStatisticFilter
	{
		public string SearchText { get; set; }
		public int? CustomerI3D { get; set; }
		public int? ArticleI3D { get; set; }
		public int? MaterialGroupI3D { get; set; }
		public int? SubMaterialGroupI3D { get; set; }

		public GetInvoiceArticleStatisticFilter()
		{
		}
	}
}
