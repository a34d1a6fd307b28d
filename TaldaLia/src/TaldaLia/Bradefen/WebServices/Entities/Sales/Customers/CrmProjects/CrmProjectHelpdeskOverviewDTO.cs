/*
 * Carries one row of a helpdesk overview for a CRM project as a data contract: helpdesk number,
 * customer, project, responsible person, the editors as a single string, planned, full,
 * calculable, not calculable and billed times in hours, progress and difference percentages, and
 * the period and due dates. The class only holds these values and computes none of them, so their
 * derivation lies with the code that fills the DTO.
 */
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectHelpdeskOverviewDTO : BaseDTO
	{
		[DataMember]
		public int HelpdeskNumber { get; set; }
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public string CustomerName { get; set; }
		[DataMember]
		public int ProjectI3D { get; set; }
		[DataMember]
		public string ProjectNumber { get; set; }
		[DataMember]
		public string ProjectName { get; set; }
		[DataMember]
		public int? ResponsiblePersonI3D { get; set; }
		[DataMember]
		public string ResponsiblePersonFullName { get; set; }
		[DataMember]
		public string Editors { get; set; }
		/// <summary>
		/// All time and percentage figures are nullable floats, so a missing value is sent as null
		/// rather than as 0.
		/// </summary>
		[DataMember]
		public float? PlannedDurationInHours { get; set; }
		[DataMember]
		public float? FullTime { get; set; }
		[DataMember]
		public float? PlannedDurationDifferenceInHours { get; set; }
		[DataMember]
		public float? NotCalculableNotPlannedTimesInHours { get; set; }
		[DataMember]
		public float? CalculableNotPlannedTimesInHours { get; set; }
		[DataMember]
		public float? BilledCalculableNotPlannedTimesInHours { get; set; }
		[DataMember]
		public float? BilledCalculableNotPlannedTimesDifferenceInHours { get; set; }
		[DataMember]
		public float? EstimatedProgressCalculableNotPlannedTimesInHoursInPercent { get; set; }
		[DataMember]
		public float? EstimatedProgressNotCalculableAndCalculableNotPlannedTimesInHoursInPercent { get; set; }
		[DataMember]
		public float? EstimatedProgressNotCalculableAndCalculableAndPlannedTimesInHoursInPercent { get; set; }
		/// <summary>
		/// The only progress value typed as a whole number; the percentage fields around it are
		/// floats.
		/// </summary>
		[DataMember]
		public int? EstimatedProgressInPercent { get; set; }
		[DataMember]
		public float? EstimatedProgressCalculableNotPlannedTimesInHoursDifferenceInPercent { get; set; }
		[DataMember]
		public float? EstimatedProgressNotCalculableAndCalculableNotPlannedTimesInHoursDifferenceInPercent { get; set; }
		[DataMember]
		public float? EstimatedProgressNotCalculableAndCalculableAndPlannedTimesInHoursDifferenceInPercent { get; set; }
		[DataMember]
		public DateTime? PeriodFrom { get; set; }
		[DataMember]
		public DateTime? PeriodTo { get; set; }
		[DataMember]
		public DateTime? DueTo { get; set; }
		[DataMember]
		public double? DifferenceInDays { get; set; }
	}
}
