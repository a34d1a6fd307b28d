/*
 * Holds optional lists of record ids, IP addresses as strings, device numbers, device GUIDs and
 * customer ids, plus an optional device kind. Every member is nullable, so a new instance sets no
 * criterion.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.NMap;

[DataContract]
public class AssetManagementNetworkScanHostFilter
{
    [DataMember]
    public List<int>? I3DList { get; set; }

    [DataMember]
    public List<string>? IpAdressList { get; set; }

    [DataMember]
    public List<int>? DeviceIdList { get; set; }

    [DataMember]
    public List<System.Guid>? DeviceGuidList { get; set; }

    [DataMember]
    public List<int>? CustomerI3DList { get; set; }

    [DataMember]
    public BradefenObjectKindNumeric? DeviceType { get; set; }
}
