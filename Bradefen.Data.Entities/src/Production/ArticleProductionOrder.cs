/*
 * Describes a production order for one produced article: planned start and finish dates, creation
 * and change audit fields, a comment and a list of step items. RelatedOrderItemI3D and
 * ParentArticleProductionOrderI3D are nullable, so an order need not carry either link.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Production
{
	public class ArticleProductionOrder : BaseEntity
	{
		public virtual bool IsActive
		{
			get;
			set;
		}

		public virtual int ProducedArticleI3D
		{
			get;
			set;
		}

		public virtual int? RelatedOrderItemI3D
		{
			get;
			set;
		}

		public virtual int? ParentArticleProductionOrderI3D
		{
			get;
			set;
		}

		public virtual DateTime PlannedStartDate
		{
			get;
			set;
		}

		public virtual DateTime PlannedFinishDate
		{
			get;
			set;
		}

		public virtual int CreatedByI3D
		{
			get;
			set;
		}

		public virtual string CreatedThroughApplicationVersion
		{
			get;
			set;
		}

		public virtual DateTime CreatedDate
		{
			get;
			set;
		}

		public virtual int ChangedByI3D
		{
			get;
			set;
		}

		public virtual string ChangedThroughApplicationVersion
		{
			get;
			set;
		}

		public virtual DateTime ChangedDate
		{
			get;
			set;
		}

		public virtual string Comment
		{
			get;
			set;
		}
		/// <summary>
		/// No constructor fills this list, so a newly built instance has it null until something
		/// assigns it.
		/// </summary>
		public virtual IList<ArticleProductionOrderStepItem> StepItems
		{
			get;
			set;
		}
	}
}
