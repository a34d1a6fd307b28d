/*
 * Selects device history for a list of customers between From and To; both dates are non-nullable,
 * so an unset one defaults to DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    public class MonitoringDeviceHistoryFilter
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public DateTime From { get; set; }

        [DataMember]
        public DateTime To { get; set; }
    }
}
