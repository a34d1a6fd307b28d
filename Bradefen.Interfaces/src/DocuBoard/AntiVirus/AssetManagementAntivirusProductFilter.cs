/*
 * Serializable criteria for antivirus products, by record ids and device ids, both typed as
 * IList<int>.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus;

[DataContract]
public class AssetManagementAntivirusProductFilter
{
    [DataMember]
    public IList<int> I3Ds { get; set; }

    [DataMember]
    public IList<int> DeviceI3Ds { get; set; }
}
