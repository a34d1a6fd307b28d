/*
 * Carries one row of a schedule overview as a data contract. It holds the schedule key, an
 * optional linked object, the appointment span, the employee, a set of nullable category flags and
 * the colour codes used for display. Every member except ScheduleI3D is nullable or a string, so a
 * row can arrive only partly filled.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Calendar
{
    [DataContract]
    public class ScheduleOverviewItemDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// The only value-type member that cannot be null, so every row names its schedule.
        /// </summary>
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
        public DateTime? AppointmentStart { get; set; }

        [DataMember]
        public DateTime? AppointmentEnd { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// Status and IsCompleteDay are nullable booleans, so each can also be unset.
        /// </summary>
        [DataMember]
        public bool? Status { get; set; }

        [DataMember]
        public bool? IsCompleteDay { get; set; }

        [DataMember]
        public int? CreatedThrough { get; set; }

        [DataMember]
        public string ScheduleSpecialKindCaption { get; set; }

        /// <summary>
        /// These category flags are independent nullable booleans, so a row may have several set,
        /// or none.
        /// </summary>
        [DataMember]
        public bool? IsHoliday { get; set; }

        [DataMember]
        public bool? IsIllness { get; set; }

        [DataMember]
        public bool? IsOvertime { get; set; }

        [DataMember]
        public bool? IsShortWorkTime { get; set; }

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

        /// <summary>
        /// The font and background colours are carried as strings, in the form the producer
        /// supplies them.
        /// </summary>
        [DataMember]
        public string FontColorCode { get; set; }

        [DataMember]
        public string ColorCode { get; set; }
    }
}
