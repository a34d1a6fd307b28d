/*
 * Serializable criteria for battery info, by record ids and device ids, both typed as IList<int>.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Misc;

[DataContract]
public class AssetManagementBatteryInfoFilter
{
    [DataMember]
    public IList<int> I3Ds { get; set; }

    [DataMember]
    public IList<int> DeviceI3Ds { get; set; }
}
