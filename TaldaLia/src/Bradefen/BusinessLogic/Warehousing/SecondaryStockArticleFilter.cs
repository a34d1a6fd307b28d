/*
 * Criteria for secondary stock articles. A single ArticleI3D and an ArticleI3Ds array both exist
 * and are set independently. State is bool? here, unlike the int? states elsewhere.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class SecondaryStockArticleFilter
	{
		[DataMember]
		public int[] I3Ds { get; set; }

		[DataMember]
		public int? ArticleI3D { get; set; }

		[DataMember]
		public int[] ArticleI3Ds { get; set; }

		[DataMember]
		public int? SecondaryStockI3D { get; set; }

		[DataMember]
		public int? MandatorI3D { get; set; }

		[DataMember]
		public bool? State { get; set; }

		[DataMember]
		public int? StorageLocationI3D { get; set; }

		[DataMember]
		public int? StorageAreaI3D { get; set; }

		public SecondaryStockArticleFilter()
		{
		}
	}
}
