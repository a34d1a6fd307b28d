/*
 * Serializable criteria for the image overview: lists of record ids and customer ids plus a free
 * search text, all null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.ImageDocumentation;

[DataContract]
public class AssetManagementImageEditImageOverviewFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public string SearchText { get; set; }
}
