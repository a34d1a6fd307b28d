/*
 * Gives the operator an SNMP check applies to a value: lower, greater or equal, values 0 to 2,
 * with German descriptions.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.SNMP
{
    [DataContract]
    public enum MonSNMPCheckOperatorKind
    {
        [EnumMember]
        [System.ComponentModel.Description("Kleiner")] Lower = 0,
        [EnumMember]
        [System.ComponentModel.Description("Größer")] Greater = 1,
        [EnumMember]
        [System.ComponentModel.Description("Gleich")] Equal = 2
    }
}
