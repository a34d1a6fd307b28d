/*
 * Wraps one page of receipt search items in Result together with Count, CurrentPage and PageCount,
 * and it computes none of these values itself.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts.ReceiptSearch
{
	[DataContract]
	public class ReceiptSearchItemPagingDTO
	{
		[DataMember]
		public int Count { get; set; }

		[DataMember]
		public int CurrentPage { get; set; }

		[DataMember]
		public int PageCount { get; set; }

		[DataMember]
		public System.Collections.Generic.IList<Bradefen.Data.WebServices.Sales.Receipts.ReceiptSearch.ReceiptSearchItemDTO> Result { get; set; }
	}
}
