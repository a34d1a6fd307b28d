/*
 * Holds one checklist entry. Entries form a tree: an item can belong straight to a checklist,
 * point to a parent item, and hold child items and its own change logs.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces.ChecklistArea;

namespace Bradefen.Data.Entities.ChecklistArea
{
	public class BradefenChecklistItem : BaseEntity
	{
		public virtual int? ChecklistI3D { get; set; }
		/// <summary>
		/// With ParentChecklistItemI3D set the item is a child; ChecklistItems holds the children
		/// in the other direction.
		/// </summary>
		public virtual int? ParentChecklistItemI3D { get; set; }
		/// <summary>
		/// Sets the order among items. Nothing here keeps the numbers unique.
		/// </summary>
		public virtual int OrderNumber { get; set; }
		public virtual string Caption { get; set; }
		public virtual string Description { get; set; }
		public virtual string InternalNote { get; set; }
		public virtual BradefenChecklistItemState State { get; set; }
		public virtual Employee Editor { get; set; }
		/// <summary>
		/// CheckedBy and CheckedDate are set independently; no code here keeps them consistent with
		/// State.
		/// </summary>
		public virtual Employee CheckedBy { get; set; }
		public virtual System.DateTime? CheckedDate { get; set; }
		public virtual int DurationTime { get; set; }
		/// <summary>
		/// Not initialized here, so both lists are null on a new instance until assigned.
		/// </summary>
		public virtual IList<BradefenChecklistItem> ChecklistItems { get; set; }
		public virtual IList<BradefenChecklistItemLog> BradefenChecklistItemLogs { get; set; }
	}
}
