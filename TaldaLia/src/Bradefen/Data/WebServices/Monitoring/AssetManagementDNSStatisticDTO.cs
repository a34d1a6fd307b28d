/*
 * Carries one snapshot of a DNS server's traffic counters through a data-contract service, with
 * totals plus UDP and TCP counts for queries and responses in both directions, all tied to one
 * server by DNSServerI3D.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDNSStatisticDTO : BaseDTO
    {
        /// <summary>
        /// This field is a non-nullable int, so a record built without setting it goes over the
        /// wire as 0.
        /// </summary>
        [DataMember]
        public virtual int DNSServerI3D { get; set; }
        /// <summary>
        /// Each counter is an int?, so a null reading stays distinct from a real count of 0.
        /// </summary>
        [DataMember]
        public int? TotalQueriesReceived { get; set; }
        [DataMember]
        public int? TotalResponsesSent { get; set; }
        [DataMember]
        public int? UDPQueriesReceived { get; set; }
        [DataMember]
        public int? UDPResponsesSent { get; set; }
        [DataMember]
        public int? UDPQueriesSent { get; set; }
        [DataMember]
        public int? UDPResponsesReceived { get; set; }
        [DataMember]
        public int? TCPClientConnections { get; set; }
        [DataMember]
        public int? TCPQueriesReceived { get; set; }
        [DataMember]
        public int? TCPResponsesSent { get; set; }
        [DataMember]
        public int? TCPQueriesSent { get; set; }
        [DataMember]
        public int? TCPResponsesReceived { get; set; }
    }
}
