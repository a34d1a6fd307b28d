/*
 * Describes one DNS zone of a server for the data-contract service: its name, its DNSZoneTypes
 * kind and four optional flags, linked to the server by DNSServerI3D.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDNSZoneDTO : BaseDTO
    {
        [DataMember]
        public virtual int DNSServerI3D { get; set; }
        [DataMember]
        public string ZoneName { get; set; }
        [DataMember]
        public DNSZoneTypes ZoneType { get; set; }
        /// <summary>
        /// The flags are bool?, so null is kept apart from false when the record is serialized.
        /// </summary>
        [DataMember]
        public bool? IsAutoCreated { get; set; }
        [DataMember]
        public bool? IsDsIntegrated { get; set; }
        [DataMember]
        public bool? IsReverseLookupZone { get; set; }
        [DataMember]
        public bool? IsSigned { get; set; }
    }
}
