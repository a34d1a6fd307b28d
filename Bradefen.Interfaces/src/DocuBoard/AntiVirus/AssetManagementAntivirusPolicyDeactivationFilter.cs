/*
 * Serializable criteria for antivirus policy deactivations: lists of record ids and device ids,
 * plus a CurrentlyActive flag that defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus;

[DataContract]
public class AssetManagementAntivirusPolicyDeactivationFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }

    [DataMember]
    public bool CurrentlyActive { get; set; }
}
