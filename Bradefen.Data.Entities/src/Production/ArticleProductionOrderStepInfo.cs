/*
 * Flattens one step of a production order into a single row. It holds the order and produced
 * article, the planned dates, the step with its duration in minutes, the machine kind and optional
 * machine, and the required and produced amounts.
 */
using TaldaLia.Bradefen.WebServices.Entities.Production;
using System;

namespace Bradefen.Data.Entities.Production
{
	public class ArticleProductionOrderStepInfo : BaseEntity
	{
		public virtual bool IsActive
		{
			get;
			set;
		}

		public virtual int State
		{
			get;
			set;
		}

		public virtual int ArticleProductionOrderI3D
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

		public virtual int ArticleProductionStepI3D
		{
			get;
			set;
		}

		public virtual string Description
		{
			get;
			set;
		}

		public virtual int DurationInMinutes
		{
			get;
			set;
		}

		public virtual int MachineKindI3D
		{
			get;
			set;
		}

		public virtual int? MachineI3D
		{
			get;
			set;
		}

		public virtual int? ProductionMachineKindStepI3D
		{
			get;
			set;
		}

		/// <summary>
		/// Both amounts are plain ints, and nothing here keeps ProducedAmount at or below
		/// RequiredAmount.
		/// </summary>
		public virtual int RequiredAmount
		{
			get;
			set;
		}

		public virtual int ProducedAmount
		{
			get;
			set;
		}

		public virtual string Comment
		{
			get;
			set;
		}
	}
}
