/*
 * Serializable criteria for script categories by id, with a WithScripts flag that defaults to
 * false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts;

[DataContract]
public class MonScriptCategoryFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public bool WithScripts { get; set; }
}
