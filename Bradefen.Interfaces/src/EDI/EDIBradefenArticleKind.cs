/*
 * Classifies an EDI article as Other (0), Freight (1) or Insurance (2), each with a German
 * description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.EDI
{
    [DataContract]
    public enum EDIBradefenArticleKind
    {
        [EnumMember]
        [System.ComponentModel.Description("Sonstige")] Other = 0,
        [EnumMember]
        [System.ComponentModel.Description("Fracht")] Freight = 1,
        [EnumMember]
        [System.ComponentModel.Description("Versicherung")] Insurance = 2
    }
}
