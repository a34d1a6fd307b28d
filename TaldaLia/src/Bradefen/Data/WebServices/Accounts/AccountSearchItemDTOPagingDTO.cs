/*
 * Wraps one page of account search hits: Result holds the items of that page, while Count,
 * CurrentPage and PageCount describe the paging.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Accounts
{
	[DataContract]
	public class AccountSearchItemDTOPagingDTO
	{
		[DataMember]
		public int Count { get; set; }

		[DataMember]
		public int CurrentPage { get; set; }

		[DataMember]
		public int PageCount { get; set; }

		[DataMember]
		public IList<AccountSearchItemDTO> Result { get; set; }
	}
}
