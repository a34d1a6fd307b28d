/*
 * Summarizes the planned, offered and ordered amounts and revenues of one CRM project, plus how
 * far offers and orders reach the plan in percent.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectRevenueDTO
	{
		#region Properties

		[DataMember]
		public int CrmProjectI3D { get; set; }

		/// <summary>
		/// Planned values are float while offer and order values are decimal, so comparing them
		/// needs an explicit cast in C#.
		/// </summary>
		[DataMember]
		public float? PlannedAmount { get; set; }

		[DataMember]
		public float? PlannedRevenue { get; set; }

		[DataMember]
		public decimal? OfferAmount { get; set; }

		[DataMember]
		public decimal? OfferRevenue { get; set; }

		[DataMember]
		public decimal? OrderAmount { get; set; }

		[DataMember]
		public decimal? OrderRevenue { get; set; }

		[DataMember]
		public float? OfferPlannedAmountReachedInPercent { get; set; }

		[DataMember]
		public float? OrderPlannedAmountReachedInPercent { get; set; }

		[DataMember]
		public float? OfferPlannedRevenueReachedInPercent { get; set; }

		[DataMember]
		public float? OrderPlannedRevenueReachedInPercent { get; set; }

		#endregion
	}
}
