/*
 * Identifies an event log entry type by event id and provider name, paired with an asset
 * management severity.
 */
using Bradefen.Interfaces.Events;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Eventlog
{
    [DataContract]
    public class EventlogEventIdObject
    {
        [DataMember]
        public int EventId { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public AssetManagementEventSeverityType Severity { get; set; }
    }
}
