/*
 * Holds one page of telemarketing previews, together with the total count, the current page and
 * the page count, each marked as a data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
	[DataContract]
	public class TelemarketingListThroughPagingDTO
	{
		[DataMember]
		public int Count { get; set; }
		[DataMember]
		public int CurrentPage { get; set; }
		[DataMember]
		public int PageCount { get; set; }
		[DataMember]
		public IList<TelemarketingPreviewDTO> Result { get; set; }

	}

}
