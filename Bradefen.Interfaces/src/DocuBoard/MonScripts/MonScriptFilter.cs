/*
 * Serializable criteria for MonScript records: lists of record ids, category ids and third-party
 * identifier strings, plus nullable kind, type and self-heal values so that each can stay unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts;

[DataContract]
public class MonScriptFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public MonScriptKind? ScriptKind { get; set; }

    [DataMember]
    public MonScriptType? ScriptType { get; set; }

    [DataMember]
    public bool? IsSelfHeal { get; set; }

    [DataMember]
    public List<int> MonScriptCategoryI3Ds { get; set; }

    [DataMember]
    public List<string> ThirdPartyIdentifiers { get; set; }
}
