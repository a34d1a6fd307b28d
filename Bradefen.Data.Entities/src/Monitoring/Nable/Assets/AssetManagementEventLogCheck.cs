/*
 * Data-contract settings for an event-log check on one device: which log, provider, event id, type
 * and source to match, an optional message filter, an alert rule and an interval. A second group
 * of properties describes a custom schedule, with one From and To pair for each weekday alongside
 * ExecuteOnDaysOfWeek.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementEventLogCheck : BaseEntity
    {
        [DataMember]
        public string LogType { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// EventId is stored as text and is not parsed or validated here.
        /// </summary>
        [DataMember]
        public string EventId { get; set; }

        [DataMember]
        public int IntervalInDays { get; set; }

        [DataMember]
        public string EventType { get; set; }

        [DataMember]
        public int AlertWhen { get; set; }

        [DataMember]
        public string EventSource { get; set; }

        /// <summary>
        /// IsEventMessageContains goes with MessageContains below. The two are stored
        /// independently, so nothing here stops the text from being set while the flag is false.
        /// </summary>
        [DataMember]
        public bool IsEventMessageContains { get; set; }

        [DataMember]
        public string MessageContains { get; set; }

        [DataMember]
        public string EventlogCheckName { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// IntervalValue is nullable while IntervalKind is not, so a kind of 0 can come with no
        /// value at all.
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        //Custom Interval Properties

        public Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }

        /// <summary>
        /// Unlike the members above, the schedule properties carry no DataMember attribute. Each
        /// day has nullable From and To values, and nothing in this class requires them to be set
        /// together or in order.
        /// </summary>
        public System.Nullable<System.DateTime> ExecuteSundayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteSundayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteMondayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteMondayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteTuesdayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteTuesdayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteWednesdayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteWednesdayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteThursdayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteThursdayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteFridayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteFridayTo { get; set; }

        public System.Nullable<System.DateTime> ExecuteSaturdayFrom { get; set; }
        public System.Nullable<System.DateTime> ExecuteSaturdayTo { get; set; }
    }
}
