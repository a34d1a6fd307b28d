/*
 * Article-search criteria given as record numbers rather than text: material groups, purchase and
 * sell price ranges, distributors, warehouses, a result limit, yes/no conditions and external
 * article kinds. Nullable members can stay unset, and each price range has two separate nullable
 * bounds.
 */
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch
{
	public class OverriddenArticleSearchFilter
	{
		public OverridenMaterialGroupsArticleSearchFilter[] MaterialGroups { get; set; }

		public decimal? PurchasePriceStart { get; set; }

		public decimal? PurchasePriceEnd { get; set; }

		public decimal? SellPriceStart { get; set; }

		public decimal? SellPriceEnd { get; set; }

		public int[] DistributorI3Ds { get; set; }

		public int[] WarehouseI3Ds { get; set; }

		public bool? IsEndOfLife { get; set; }

		public int? MaxResults { get; set; }

		public bool? InStock { get; set; }

		public bool? IsPartList { get; set; }

		public bool OnlyShowCustomerArticles { get; set; }

		public ExternalSearchedArticleKind[] ExternalArticleSearches { get; set; }
	}

	/// <summary>
	/// One material-group criterion. Both I3Ds are nullable, so either the group or the sub group
	/// can be left out.
	/// </summary>
	public class OverridenMaterialGroupsArticleSearchFilter
	{
	    public int? MaterialGroupI3D { get; set; }

	    public int? SubMaterialGroupI3D { get; set; }
	}
}
