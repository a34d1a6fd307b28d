/*
 * Pairs one event severity with a list of per-hour counts, each held in an
 * EventlogHourWithAmountDTO, as a serializable result object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Events
{
    [DataContract]
    public class AssetManagementEventlogSeverityCountObject
    {
        [DataMember]
        public AssetManagementEventSeverityType Severity
        {
            get;
            set;
        }

        [DataMember]
        public List<EventlogHourWithAmountDTO> HourWithCount
        {
            get;
            set;
        }
    }
}
