/*
 * A serializable row holding an article id with its RMM type kind, check type and average item
 * count as a decimal.
 */
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.Warehousing.ArticleManagement;
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	[Serializable]
	public class AutomaticFacturaRMMArticlesAggregated
	{
		public int ArticleI3D { get; set; }

		public RMMArticleTypeKind TypeKind { get; set; }

		public MonCustomerStatisticType CheckType { get; set; }

		public decimal AverageItemCount { get; set; }
	}
}
