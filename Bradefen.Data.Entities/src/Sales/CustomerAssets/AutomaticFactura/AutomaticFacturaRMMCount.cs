/*
 * Per-article RMM sums and counts for Server and WS. Unlike AutomaticFacturaRMMArticlesAggregated,
 * this class holds type kind and check type as plain ints, not enums.
 */
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
	public class AutomaticFacturaRMMCount
	{
		public int ArticleI3D { get; set; }

		public int TypeKind { get; set; }

		public int CheckType { get; set; }

		public int SumServer { get; set; }

		public int SumWS { get; set; }

		public int CountServer { get; set; }

		public int CountWS { get; set; }
	}
}
