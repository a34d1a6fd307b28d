/*
 * Serializable criteria for proxy settings, holding record ids only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Misc;

[DataContract]
public class ProxySettingsFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }
}
