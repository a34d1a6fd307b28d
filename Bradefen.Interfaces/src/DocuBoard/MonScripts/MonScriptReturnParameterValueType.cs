/*
 * Data-contract enum of return parameter value types, where EnumMember enables serialization and
 * Description supplies each member's display text.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    [DataContract]
    public enum MonScriptReturnParameterValueType
    {
        [EnumMember] [System.ComponentModel.Description("Text")]
        Text,
        [EnumMember] [System.ComponentModel.Description("Zahl")]
        Number,
        [EnumMember] [System.ComponentModel.Description("Passwort")]
        Password
    }
}
