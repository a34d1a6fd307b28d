/*
 * Criteria for volume price lookups. ArtikelI3D holds a single article id while ArticleI3Ds holds
 * several; both can be set independently.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Warehousing
{
	[DataContract]
	public class ArticleVolumePricesFilter
	{
		[DataMember]
		public int? I3D { get; set; }

		[DataMember]
		public int? ArtikelI3D { get; set; }

		[DataMember]
		public int? State { get; set; }

		[DataMember]
		public IList<int> ArticleI3Ds { get; set; }

		public ArticleVolumePricesFilter()
		{
		}
	}
}
