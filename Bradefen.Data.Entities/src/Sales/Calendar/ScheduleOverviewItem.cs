/*
 * A flattened schedule entry that carries the schedule id, linked object, text, times and
 * employee. It adds category flags such as holiday, illness, overtime and short work time, plus
 * font and background colour codes as strings.
 */
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.Calendar
{
	/// <summary>
	/// DataContractSerializer writes only members marked DataMember. Each property here carries the
	/// attribute, so a new property needs it too or it is left out of the serialized form.
	/// </summary>
	[DataContract]
	public class ScheduleOverviewItem : BaseEntity
	{
		[DataMember]
		public int ScheduleI3D { get; set; }

		[DataMember]
		public int? ObjectI3D { get; set; }

		[DataMember]
		public int? ObjectKind { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public int? Approved { get; set; }

		[DataMember]
		public DateTime AppointmentStart { get; set; }

		[DataMember]
		public DateTime AppointmentEnd { get; set; }

		[DataMember]
		public int? EmployeeI3D { get; set; }

		[DataMember]
		public bool? Status { get; set; }

		[DataMember]
		public bool? IsCompleteDay { get; set; }

		[DataMember]
		public int? CreatedThrough { get; set; }

		[DataMember]
		public string ScheduleSpecialKindCaption { get; set; }

		/// <summary>
		/// These four flags are plain bools that default to false, while the flags after them are
		/// nullable.
		/// </summary>
		[DataMember]
		public bool IsHoliday { get; set; }

		[DataMember]
		public bool IsIllness { get; set; }

		[DataMember]
		public bool IsOvertime { get; set; }

		[DataMember]
		public bool IsShortWorkTime { get; set; }

		[DataMember]
		public bool? IsPlanned { get; set; }

		[DataMember]
		public bool? IsCalculated { get; set; }

		[DataMember]
		public bool? IsOffer { get; set; }

		[DataMember]
		public bool? IsOrder { get; set; }

		[DataMember]
		public bool? IsCRM { get; set; }

		[DataMember]
		public string FontColorCode { get; set; }

		[DataMember]
		public string ColorCode { get; set; }

		[DataMember]
		public int? ObjectStatus { get; set; }
	}
}
