/*
 * Holds a checklist: caption, category, template flag, an optional object link, customer search
 * settings and child lists of items, customer mappings and change logs.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ChecklistArea;

namespace Bradefen.Data.Entities.ChecklistArea
{
	public class BradefenChecklist : BaseEntity
	{
		public virtual string Caption { get; set; }
		public virtual RBChecklistVirtualObjectCategory Category { get; set; }
		/// <summary>
		/// One class serves both templates and concrete checklists; this flag tells them apart.
		/// </summary>
		public virtual bool IsTemplate { get; set; }
		/// <summary>
		/// Both are nullable, so a checklist may be bound to no object.
		/// </summary>
		public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }
		public virtual int? ObjectI3D { get; set; }
		public virtual string Description { get; set; }
		public virtual bool IsActive { get; set; }
		public virtual CustomerSearchOption CustomerSearchOption { get; set; }
		public virtual int? ExtendedSearchI3D { get; set; }
		public virtual bool CanCloseHelpdesk { get; set; }
		public virtual int? OldReferenceChecklistI3D { get; set; }
		/// <summary>
		/// No constructor creates these lists, so on a new instance they are null until assigned.
		/// Code that builds a checklist in memory must create them first.
		/// </summary>
		public virtual IList<BradefenChecklistItem> CheckListItems { get; set; }
		public virtual IList<BradefenChecklistCustomerMapping> CustomerMappings { get; set; }
		public virtual IList<BradefenChecklistLog> BradefenChecklistLogs { get; set; }
	}
}
