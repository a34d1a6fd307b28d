/*
 * Serializable criteria for image versions, given as lists of image ids and version record ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.ImageDocumentation;

[DataContract]
public class AssetManagementImageEditVersionOverviewFilter
{
    [DataMember]
    public List<int> ImageI3Ds { get; set; }

    [DataMember]
    public List<int> I3Ds { get; set; }
}
