/*
 * Targets one item in one receipt cart by ID and carries the article info update to apply to it.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateArticleInfoInReceiptCartRequest
	{
		[DataMember]
		public int ReceiptCartI3D { get; set; }

		[DataMember]
		public int ItemI3D { get; set; }

		[DataMember]
		public UpdateArticleInfoDTO ArticleInfo { get; set; }
	}
}
