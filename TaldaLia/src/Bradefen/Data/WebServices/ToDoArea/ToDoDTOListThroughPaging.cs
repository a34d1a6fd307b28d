using System.Collections.Generic;

namespace Bradefen.Data.WebServices.ToDoArea
{
	/// <summary>
	/// Carries one page of to-do previews plus the paging totals. Result can hold fewer items than
	/// Count.
	/// </summary>
	public class ToDoDTOListThroughPaging
	{
		public int Count { get; set; }
		public int CurrentPage { get; set; }
		public int PageCount { get; set; }
		public IList<ToDoPreviewDTO> Result { get; set; }
	}
}
