/*
 * Abstract base for recurrence contracts that holds the timing members shared by the daily,
 * weekly, monthly and yearly variants. StartTime and AppointmentStart are required DateTime values
 * that read DateTime.MinValue if never set. Every end, count, offset and next-execution member is
 * nullable.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
	/// <summary>
	/// A property declared as this type must hold a subclass, and the data contract serializer
	/// accepts that subclass only when it is registered as a known type.
	/// </summary>
	[DataContractAttribute]
	public abstract class TaskManagementBaseRecurrenceDTO : BaseDTO
	{
        [DataMemberAttribute]
        public DateTime StartTime { get; set; }

        [DataMemberAttribute]
        public DateTime? EndTime { get; set; }

        [DataMemberAttribute]
        public int? NumberOfRecurrence { get; set; }

        [DataMemberAttribute]
        public int? CountOfRecurrence { get; set; }

        [DataMemberAttribute]
        public DateTime AppointmentStart { get; set; }

        [DataMemberAttribute]
        public DateTime? AppointmentEnd { get; set; }

        [DataMemberAttribute]
        public int? ExecuteDaysBefore { get; set; }

        /// <summary>
        /// A TimeSpan is written as an xsd:duration, so 1 hour 30 minutes appears as PT1H30M.
        /// </summary>
        [DataMemberAttribute]
        public TimeSpan? ExecuteAfterTime { get; set; }

		[DataMemberAttribute]
		public DateTime? NextExecutionDate { get; set; }
	}
}
