/*
 * Carries the definition of one expected event: its name, trigger, message text rules, weekday
 * schedule, account, source, trigger kind and event types, and whether it is active. The message
 * rules hold separate strings for success, warning and error, each with a matching
 * ExpectedEventTypeDTO further down. Each weekday from Monday to Sunday has the same four members:
 * a TimeBetween flag, nullable From and To values, and an int ExpectedIncome.
 */
using Bradefen.Interfaces.Monitoring;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExpectedEvents
{
    [DataContract]
    public class ExpectedEventsDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string EventTriggerdBy { get; set; }

        /// <summary>
        /// IsEventMessageContains is a bool kept beside the MessageContains strings, and those
        /// strings stay null when not set.
        /// </summary>
        [DataMember]
        public bool IsEventMessageContains { get; set; }

        [DataMember]
        public string MessageContains { get; set; }

        [DataMember]
        public string MessageContainsSuccess { get; set; }

        [DataMember]
        public string MessageContainsWarning { get; set; }

        [DataMember]
        public string MessageContainsError { get; set; }

        /// <summary>
        /// global:: is needed because inside TaldaLia.Bradefen a bare Bradefen would resolve to
        /// TaldaLia.Bradefen, and DayOfWeek would clash with System.DayOfWeek.
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }

        /// <summary>
        /// Monday's four members repeat unchanged for each of the other six days, so adding or
        /// renaming one means doing the same for all seven to keep the contract uniform.
        /// </summary>
        [DataMember]
        public bool TimeBetweenMonday { get; set; }

        [DataMember]
        public DateTime? ExecuteMondayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteMondayTo { get; set; }

        /// <summary>
        /// The ExpectedIncome fields are non-nullable ints and default to 0 when a day is not
        /// filled in.
        /// </summary>
        [DataMember]
        public int ExpectedIncomeMonday { get; set; }

        [DataMember]
        public bool TimeBetweenTuesday { get; set; }

        [DataMember]
        public DateTime? ExecuteTuesdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteTuesdayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeTuesday { get; set; }

        [DataMember]
        public bool TimeBetweenWednesday { get; set; }

        [DataMember]
        public DateTime? ExecuteWednesdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteWednesdayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeWednesday { get; set; }

        [DataMember]
        public bool TimeBetweenThursday { get; set; }

        [DataMember]
        public DateTime? ExecuteThursdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteThursdayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeThursday { get; set; }

        [DataMember]
        public bool TimeBetweenFriday { get; set; }

        [DataMember]
        public DateTime? ExecuteFridayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteFridayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeFriday { get; set; }

        [DataMember]
        public bool TimeBetweenSaturday { get; set; }

        [DataMember]
        public DateTime? ExecuteSaturdayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteSaturdayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeSaturday { get; set; }

        [DataMember]
        public bool TimeBetweenSunday { get; set; }

        [DataMember]
        public DateTime? ExecuteSundayFrom { get; set; }

        [DataMember]
        public DateTime? ExecuteSundayTo { get; set; }

        [DataMember]
        public int ExpectedIncomeSunday { get; set; }

        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public EventTriggerKindDTO EventTriggerKind { get; set; }

        /// <summary>
        /// This property has the same name as its own type; C# resolves such a member-and-type name
        /// pair by context, so both uses of the name compile.
        /// </summary>
        [DataMember]
        public ExpectedEventTypeDTO ExpectedEventTypeDTO { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Time, success, warning and error each get their own ExpectedEventTypeDTO, and their
        /// names pair them with the time window and the three MessageContains strings above.
        /// </summary>
        [DataMember]
        public ExpectedEventTypeDTO ExpectedEventTypeTime { get; set; }

        [DataMember]
        public ExpectedEventTypeDTO ExpectedEventTypeMessageContainsSuccess { get; set; }

        [DataMember]
        public ExpectedEventTypeDTO ExpectedEventTypeMessageContainsWarning { get; set; }

        [DataMember]
        public ExpectedEventTypeDTO ExpectedEventTypeMessageContainsError { get; set; }
    }
}
