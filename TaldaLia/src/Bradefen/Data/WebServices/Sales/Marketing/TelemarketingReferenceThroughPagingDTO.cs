/*
 * Holds one page of telemarketing references, together with the total count, the current page and
 * the page count.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
	public class TelemarketingReferenceThroughPagingDTO
	{
		public int Count { get; set; }
		public int CurrentPage { get; set; }
		public int PageCount { get; set; }
		public IList<TelemarketingReferenceDTO> Result { get; set; }

	}

}
