/*
 * Request contract with a list of article identifiers and a single StockI3D.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ArticleManagement
{
	[DataContract]
	public class GetArticlePurchaseInfoRequest
	{
		[DataMember]
		public IList<int> ArticleI3Ds { get; set; }

		[DataMember]
		public int StockI3D { get; set; }
	}
}
