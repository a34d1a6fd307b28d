/*
 * Carries cost, revenue, margin and hour statistics for one object identified by kind and id, with
 * a text and a description. Every figure is nullable, so a missing value stays distinct from zero.
 * Nothing here computes the margin or open hours from the other fields.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.Statistics
{
	[DataContract]
	public class CrmProjectStatisticsDTO
	{
		[DataMember]
		public decimal? PurchasePrice { get; set; }

		[DataMember]
		public decimal? Revenue { get; set; }

		[DataMember]
		public decimal? Margin { get; set; }

		[DataMember]
		public double? PlannedHours { get; set; }

		[DataMember]
		public double? UsedHours { get; set; }

		[DataMember]
		public double? OpenHours { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		[DataMember]
		public int ObjectI3D { get; set; }
	}
}
