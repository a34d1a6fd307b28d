/*
 * Describes a helpdesk priority level with its due date delay, working-hour settings, escalation
 * flags and display color.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
	public class HelpdeskPrioritiesDTO : BaseDTO
	{
		[DataMember]
		public string Name {get;set;}
		[DataMember]
		public int State {get;set;}
		/// <summary>
		/// Declared virtual, so a subclass can override it while the member still serializes under
		/// the name Number.
		/// </summary>
		[DataMember]
		public virtual int? Number {get;set;}
		/// <summary>
		/// Double allows fractional values, such as 1.5 for one and a half hours.
		/// </summary>
		[DataMember]
		public double DueDateDelayInHours {get;set;}
		[DataMember]
		public float RegularWorkingDay {get;set;}
		[DataMember]
		public float Hour2 {get;set;}
		[DataMember]
		public float Hour3 {get;set;}
		/// <summary>
		/// Both bounds are nullable DateTime values, and the class does not check that From
		/// precedes To.
		/// </summary>
		[DataMember]
		public DateTime? OfficeHourFrom {get;set;}
		[DataMember]
		public DateTime? OfficeHourTo {get;set;}
		[DataMember]
		public bool EscalationSa {get;set;}
		[DataMember]
		public bool EscalationSo {get;set;}
		/// <summary>
		/// Stored as free text; no color format is enforced here.
		/// </summary>
		[DataMember]
		public string Color {get;set;}
		[DataMember]
		public bool IsSLA {get;set;}
		/// <summary>
		/// Null here is distinct from false, so readers must decide how to treat an unset flag.
		/// </summary>
		[DataMember]
		public bool? IsDeactivated {get;set;}
	}
}
