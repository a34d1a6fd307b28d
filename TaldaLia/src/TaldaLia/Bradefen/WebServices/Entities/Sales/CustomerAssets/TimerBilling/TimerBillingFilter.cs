/*
 * Collects the criteria for selecting timers and helpdesks for billing: date ranges, flags, single
 * ids and id lists. Unlike most entity types beside it, it does not derive from BaseDTO. It holds
 * no logic, so what each criterion means is decided by the code that reads it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingFilter
	{
		/// <summary>
		/// Each end of a date range is nullable, so either end can stay open. The bool flags cannot
		/// stay unset and arrive as false when omitted, while omitted id lists arrive as null.
		/// </summary>
		[DataMember]
		public DateTime? StartTime { get; set; }

		[DataMember]
		public DateTime? StopTime { get; set; }

		[DataMember]
		public bool OnlyCalculable { get; set; }

		[DataMember]
		public bool OnlyTimerWithArticle { get; set; }

		[DataMember]
		public bool OnlyTimerWithHourlySurchargeRate { get; set; }

		[DataMember]
		public bool OnlyTimerWithArticleWorkItem { get; set; }

		[DataMember]
		public int? HelpdeskTimerTypeI3D { get; set; }

		[DataMember]
		public List<int> EmployeeI3Ds { get; set; }

		[DataMember]
		public List<int> CustomerI3Ds { get; set; }

		[DataMember]
		public int? HelpdeskNumber { get; set; }

		[DataMember]
		public int? HelpdeskStatusI3D { get; set; }

		[DataMember]
		public int? HelpdeskTypeI3D { get; set; }

		[DataMember]
		public int? BillingStateI3D { get; set; }

		[DataMember]
		public List<int> BranchI3Ds { get; set; }

		[DataMember]
		public DateTime? HelpdeskClosedDateStart { get; set; }

		[DataMember]
		public DateTime? HelpdeskClosedDateEnd { get; set; }

		[DataMember]
		public List<int> HelpdeskTimerI3Ds { get; set; }

		[DataMember]
		public bool OnlyHelpdesksWithCalculableTimers { get; set; }

		[DataMember]
		public bool OnlyOpenHelpdesks { get; set; }

		[DataMember]
		public bool ShowFlatRateHelpdesks { get; set; }
	}
}
