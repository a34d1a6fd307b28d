/*
 * Serializable criteria for script parameter values, given as lists of record, parameter and
 * device ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts;

[DataContract]
public class MonScriptParameterValueFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> ParameterI3Ds { get; set; }

    [DataMember]
    public List<int> DeviceI3Ds { get; set; }
}
