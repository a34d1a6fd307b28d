/*
 * Holds one page of address contacts, together with the total count, the current page number and
 * the page count.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.Customers
{
	public class AddressContactListThroughPagingDTO
	{
		public int Count { get; set; }
		public int CurrentPage { get; set; }
		public int PageCount { get; set; }
		public IList<AddressContactDTO> Result { get; set; }

	}

}
