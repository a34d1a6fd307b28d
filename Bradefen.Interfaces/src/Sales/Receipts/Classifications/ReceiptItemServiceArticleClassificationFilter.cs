/*
 * Plain filter without data contract attributes: identifier list, optional parent identifier,
 * parent flag and search text.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.Classifications
{
	public class ReceiptItemServiceArticleClassificationFilter
	{
		public IList<int> I3DList { get; set; }

		public int? ParentI3D { get; set; }

		public bool FilterParentI3D { get; set; }

		public string SearchText { get; set; }
	}
}
