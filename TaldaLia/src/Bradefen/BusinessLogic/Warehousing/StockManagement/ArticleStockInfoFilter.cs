/*
 * Criteria for article stock info: an optional article id and stock id.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing.StockManagement
{
	[DataContract]
	public class ArticleStockInfoFilter
	{
		[DataMember]
		public int? ArticleI3D { get; set; }

		[DataMember]
		public int? StockI3D { get; set; }

		public ArticleStockInfoFilter()
		{
		}
	}
}
