/*
 * Quality-management notification mode serialized by data contract: never, ask the user, or
 * always, each with a German label.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.QM.Enums;

[DataContract]
public enum QmNotification
{
    [EnumMember]
    [Description("keine")]
    Never = 0,

    [EnumMember]
    [Description("Nachfrage")]
    AskUser = 1,

    [EnumMember]
    [Description("immer")]
    Always = 2
}
