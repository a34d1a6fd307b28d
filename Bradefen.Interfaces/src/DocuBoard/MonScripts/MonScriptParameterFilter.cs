/*
 * Serializable criteria for script parameters, given as lists of parameter record ids and script
 * ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts;

[DataContract]
public class MonScriptParameterFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> ScriptI3Ds { get; set; }
}
