/*
 * Defines one event-log monitoring check for a device and customer, sent through a data-contract
 * service. It says which log, provider, event id, type and source to match, gives an optional
 * message-text filter and the alert condition, and sets how often the check runs and on which
 * weekdays within which time windows. Seven From/To pairs, one per weekday, sit beside
 * ExecuteOnDaysOfWeek. Nothing in this class ties the days and the windows together, so any
 * consistency between them is left to the code that fills or reads the DTO.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Bradefen.Interfaces.Monitoring;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementEventLogCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string LogType { get; set; }
        [DataMember]
        public string ProviderName { get; set; }
        /// <summary>
        /// This is kept as a string, so the value is neither parsed nor range-checked here.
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
        /// This is only a flag: MessageContains is carried whatever the flag's value is.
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
        [DataMember]
        public int? IntervalValue { get; set; }
        [DataMember]
        public EventLogEventTypes EventTypeName { get; set; }
        /// <summary>
        /// The name is qualified with Interfaces.Monitoring, which resolves to
        /// Bradefen.Interfaces.Monitoring. The file also imports System, so an unqualified
        /// DayOfWeek would be ambiguous with System.DayOfWeek.
        /// </summary>
        [DataMember]
        public Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }
        [DataMember]
        public DateTime? ExecuteSundayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteSundayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteMondayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteMondayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteTuesdayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteTuesdayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteWednesdayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteWednesdayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteThursdayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteThursdayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteFridayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteFridayTo { get; set; }
        [DataMember]
        public DateTime? ExecuteSaturdayFrom { get; set; }
        [DataMember]
        public DateTime? ExecuteSaturdayTo { get; set; }
    }
}
