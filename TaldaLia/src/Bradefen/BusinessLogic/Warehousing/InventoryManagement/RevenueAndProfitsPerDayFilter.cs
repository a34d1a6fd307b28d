/*
 * Criteria for revenue and profit figures per day, narrowed by an optional material group,
 * secondary material group or article.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing.InventoryManagement
{
	[DataContract]
	public class RevenueAndProfitsPerDayFilter
	{
		[DataMember]
		public int? MaterialGroupId { get; set; }

		[DataMember]
		public int? SecondaryMaterialGroupI3D { get; set; }

		[DataMember]
		public int? ArticleI3D { get; set; }

		public RevenueAndProfitsPerDayFilter()
		{
		}
	}
}
