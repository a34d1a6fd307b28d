/*
 * Serializable criteria for scan results, given as id lists for records, devices and scans, each
 * null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus;

[DataContract]
public class AssetManagementAntivirusPolicyScanResultFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }

    [DataMember]
    public List<int> ScanI3Ds { get; set; }
}
