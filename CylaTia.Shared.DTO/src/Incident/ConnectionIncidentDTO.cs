/*
 * Data contract for the network-connection detail of an incident, linked back to it by IncidentId.
 * It records both endpoints, the protocol, the state and the process ID, and ConnectionGoneAt is
 * nullable for when no end time is known.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Asset;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class ConnectionIncidentDTO
{
    [DataMember]
    public long IncidentId { get; set; }
    
    [DataMember]
    public DateTime? ConnectionGoneAt { get; set; }
    
    [DataMember]
    public ConnectionProtocol Protocol { get; set; }

    [DataMember]
    public IPFamily LocalIPFamily { get; set; }

    [DataMember]
    public string LocalAddress { get; set; } = null!;

    /// <summary>
    /// Ports are strings here, not numbers, so parse them before comparing them numerically.
    /// </summary>
    [DataMember]
    public string LocalPort { get; set; } = null!;

    [DataMember]
    public string RemoteAddress { get; set; } = null!;

    [DataMember]
    public string RemotePort { get; set; } = null!;

    [DataMember]
    public ConnectionState State { get; set; }

    [DataMember]
    public int ProcessId { get; set; }
}
