/*
 * Data contract for the process detail of an incident, linked by IncidentId. The ID and the usage
 * figures are non-nullable, while the name, user and path may be absent.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class ProcessIncidentDTO
{
    // Asset-spec process information
[DataMember]
    public int ProcessId { get; set; }
    
    [DataMember]
    public string? ProcessName { get; set; }
    
    [DataMember]
    public string? Username { get; set; }
    
    [DataMember]
    public string? ExecutablePath { get; set; }
    
    [DataMember]
    public float CpuUsage { get; set; }
    
    [DataMember]
    public long MemoryUsageInMB { get; set; }

    [DataMember]
    public long IncidentId { get; set; }
}
