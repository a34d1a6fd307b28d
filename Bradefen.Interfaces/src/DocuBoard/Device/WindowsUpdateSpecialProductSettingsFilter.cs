/*
 * Serializable criteria for special product settings of Windows updates; the customer and site id
 * lists are List<int?>, so they may include null entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device;

[DataContract]
public class WindowsUpdateSpecialProductSettingsFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<string> UpdateGUIDs { get; set; }

    [DataMember]
    public List<int?> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int?> CustomerSiteI3Ds { get; set; }
}
