/*
 * Serializable criteria for special device configurations per customer site, given as lists of
 * record, customer and site ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device;

[DataContract]
public class CustomerSiteSpecialDeviceConfigurationFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int> CustomerSiteI3Ds { get; set; }
}
