/*
 * Records one change to a helpdesk timer as a before and after snapshot. Each Old member has a New
 * counterpart of the same type, and the log entry adds who made the change, when, a rating and an
 * action string. Keeping the pairs symmetric matters because a new field added on only one side
 * would make the history incomplete.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskTimerLogDTO : BaseDTO
	{
		[DataMember]
		public int HelpdeskTimerI3D {get;set;}
		[DataMember]
		public DateTime? StartOld {get;set;}
		[DataMember]
		public DateTime? StopOld {get;set;}
		[DataMember]
		public int TimerOld {get;set;}
		[DataMember]
		public string ExternalNoteOld {get;set;}
		[DataMember]
		public string InternalNoteOld {get;set;}
		[DataMember]
		public bool CalculableOld {get;set;}
		/// <summary>
		/// The timer type is embedded as a full HelpdeskTimerTypeDTO rather than a key, so each log
		/// entry carries a copy of its type data.
		/// </summary>
		[DataMember]
		public HelpdeskTimerTypeDTO HelpdeskTimerTypeOld {get;set;}
		[DataMember]
		public int LunchTimeOld {get;set;}
		[DataMember]
		public bool PlannedOld {get;set;}
		/// <summary>
		/// Key values here are non-nullable ints, so a missing contract, article, device or work
		/// item arrives as 0.
		/// </summary>
		[DataMember]
		public int ContractI3DOld {get;set;}
		[DataMember]
		public int ArticleI3DOld {get;set;}
		[DataMember]
		public int DeviceI3DOld {get;set;}
		[DataMember]
		public int ArticleWorkItemI3DOld { get; set; }
		[DataMember]
		public DateTime? StartNew {get;set;}
		[DataMember]
		public DateTime? StopNew {get;set;}
		[DataMember]
		public int TimerNew {get;set;}
		[DataMember]
		public string ExternalNoteNew {get;set;}
		[DataMember]
		public string InternalNoteNew {get;set;}
		[DataMember]
		public bool CalculableNew {get;set;}
		[DataMember]
		public HelpdeskTimerTypeDTO HelpdeskTimerTypeNew {get;set;}
		[DataMember]
		public int LunchTimeNew {get;set;}
		[DataMember]
		public bool PlannedNew {get;set;}
		[DataMember]
		public int ContractI3DNew {get;set;}
		[DataMember]
		public int ArticleI3DNew {get;set;}
		[DataMember]
		public int DeviceI3DNew {get;set;}
		/// <summary>
		/// Matches ArticleWorkItemI3DOld; both sides of every pair must stay in the contract
		/// together.
		/// </summary>
		[DataMember]
		public int ArticleWorkItemI3DNew { get; set; }
		[DataMember]
		public EmployeePreviewDTO ChangedBy {get;set;}
		[DataMember]
		public DateTime? ChangedDate {get;set;}
		[DataMember]
		public int Rating {get;set;}
		[DataMember]
		public string Action {get;set;}
	}
}
