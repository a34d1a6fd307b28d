/*
 * Item state serialized by data contract, with German display descriptions; Finished is 0, so a
 * default-initialized value reads as finished.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Production;

[DataContract]
public enum ProductionOrderItemState
{
    [EnumMember]
    [Description("Beendet")]
    Finished = 0,

    [EnumMember]
    [Description("Offen")]
    OpenNotStarted = 1,

    [EnumMember]
    [Description("In Bearbeitung")]
    InProgression = 2
}
