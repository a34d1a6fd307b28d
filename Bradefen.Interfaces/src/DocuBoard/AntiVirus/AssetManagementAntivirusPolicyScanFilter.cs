/*
 * Serializable criteria for antivirus policy scans, given as three id lists for records, devices
 * and policies; each list is null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus;

[DataContract]
public class AssetManagementAntivirusPolicyScanFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }

    [DataMember]
    public List<int> PolicyI3Ds { get; set; }
}
