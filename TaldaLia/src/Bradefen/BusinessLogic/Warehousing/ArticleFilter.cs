/*
 * Criteria for article searches, including a nested price range object that starts null.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticleFilter
	{
		[DataMember]
		public string SearchText { get; set; }

		[DataMember]
		public ArticlePriceSearch ArticlePriceSearch { get; set; }

		[DataMember]
		public int? MaterialGroupNumber { get; set; }

		/// <summary>
		/// A plain int, not nullable, so an unset distributor reads as 0.
		/// </summary>
		[DataMember]
		public int DistributorI3D { get; set; }

		[DataMember]
		public bool? EOL { get; set; }

		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? SecondaryMaterialGroupI3D { get; set; }

		public ArticleFilter()
		{
		}
	}
}
