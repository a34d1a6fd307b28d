/*
 * Holds optional record ids, host ids and port numbers, plus an optional scan status; Port holds a
 * list of numbers, not a single one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.NMap;

[DataContract]
public class AssetManagementNetworkScanPortFilter
{
    [DataMember]
    public List<int>? I3DList { get; set; }

    [DataMember]
    public List<int>? HostI3DList { get; set; }

    [DataMember]
    public List<int>? Port { get; set; }

    [DataMember]
    public AssetManagementNetworkScanStatus? Status { get; set; }
}
