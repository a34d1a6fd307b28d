/*
 * Defines one expected-event rule for an account: the source and trigger it watches, optional
 * message texts to match for success, warning or error, and a per-weekday schedule. Each weekday
 * repeats the same group of a TimeBetween flag, a nullable From/To window and an int
 * ExpectedIncome count, so a change to one day's shape has to be made to all seven. The several
 * ExpectedEventType properties give the time check and each message outcome a separate result
 * type.
 */
using System;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.Entities.ExpectedEvents
{
    public class ExpectedEvents : BaseEntity
    {
        public string Name { get; set; }
        public string EventTriggerdBy { get; set; }
        /// <summary>
        /// This flag pairs with MessageContains, and the three strings after it hold the texts for
        /// the success, warning and error outcomes.
        /// </summary>
        public bool IsEventMessageContains { get; set; }
        public string MessageContains { get; set; }
        public string MessageContainsSuccess { get; set; }
        public string MessageContainsWarning { get; set; }
        public string MessageContainsError { get; set; }
        /// <summary>
        /// The type is fully qualified because System is also imported, and System.DayOfWeek would
        /// make the bare name ambiguous.
        /// </summary>
        public Bradefen.Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }
        public bool TimeBetweenMonday { get; set; }
        /// <summary>
        /// The window bounds are nullable, so a day can have its flag set with no bounds stored.
        /// </summary>
        public DateTime? ExecuteMondayFrom { get; set; }
        public DateTime? ExecuteMondayTo { get; set; }
        public int ExpectedIncomeMonday { get; set; }
        public bool TimeBetweenTuesday { get; set; }
        public DateTime? ExecuteTuesdayFrom { get; set; }
        public DateTime? ExecuteTuesdayTo { get; set; }
        public int ExpectedIncomeTuesday { get; set; }
        public bool TimeBetweenWednesday { get; set; }
        public DateTime? ExecuteWednesdayFrom { get; set; }
        public DateTime? ExecuteWednesdayTo { get; set; }
        public int ExpectedIncomeWednesday { get; set; }
        public bool TimeBetweenThursday { get; set; }
        public DateTime? ExecuteThursdayFrom { get; set; }
        public DateTime? ExecuteThursdayTo { get; set; }
        public int ExpectedIncomeThursday { get; set; }
        public bool TimeBetweenFriday { get; set; }
        public DateTime? ExecuteFridayFrom { get; set; }
        public DateTime? ExecuteFridayTo { get; set; }
        public int ExpectedIncomeFriday { get; set; }
        public bool TimeBetweenSaturday { get; set; }
        public DateTime? ExecuteSaturdayFrom { get; set; }
        public DateTime? ExecuteSaturdayTo { get; set; }
        public int ExpectedIncomeSaturday { get; set; }
        public bool TimeBetweenSunday { get; set; }
        public DateTime? ExecuteSundayFrom { get; set; }
        public DateTime? ExecuteSundayTo { get; set; }
        public int ExpectedIncomeSunday { get; set; }
        public int AccountI3D { get; set; }
        public string Source { get; set; }
        public EventTriggerKind EventTriggerKind { get; set; }
        public ExpectedEventType ExpectedEventType { get; set; }
        public bool IsActive { get; set; }
        public ExpectedEventType ExpectedEventTypeTime { get; set; }
        public ExpectedEventType ExpectedEventTypeMessageContainsSuccess { get; set; }
        public ExpectedEventType ExpectedEventTypeMessageContainsWarning { get; set; }
        public ExpectedEventType ExpectedEventTypeMessageContainsError { get; set; }
    }
}
