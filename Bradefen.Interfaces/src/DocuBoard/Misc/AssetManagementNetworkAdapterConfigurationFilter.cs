/*
 * Serializable criteria for network adapter configurations: integer lists for records, adapters
 * and indexes, with device ids kept as strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Misc;

[DataContract]
public class AssetManagementNetworkAdapterConfigurationFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> NetworkAdapterI3Ds { get; set; }

    [DataMember]
    public List<string> DeviceIds { get; set; }

    [DataMember]
    public List<int> Indexes { get; set; }
}
